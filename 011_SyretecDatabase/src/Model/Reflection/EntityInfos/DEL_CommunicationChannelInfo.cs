/*
 * Describes the DEL_CommunicationChannel entity as metadata. The constructor gives the base
 * EntityInfo the entity name, a new query-types object, nine scalar column descriptors, one
 * single-valued Tenant navigation and an empty array of collection navigations. The constructor
 * body then looks each descriptor up again by name and stores it in a field. After that, every
 * typed property is a plain field read. Callers use these properties instead of string lookups,
 * and they reach the query types through the explicit interface member.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System;
using System.Linq.Expressions;
using Syretec.General.Communication;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_CommunicationChannelInfo
        : EntityInfo<DEL_CommunicationChannel, DEL_CommunicationChannelQueryTypesInfo>
        , IDEL_CommunicationChannelInfo
    {
        /// <summary>
        /// Cached descriptors. They are filled once in the constructor body and assigned nowhere
        /// else in this class, so each getter returns the same instance on every call.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo definition;
        private IScalarPropertyInfo description;
        private IScalarPropertyInfo name;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private IScalarPropertyInfo type;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The third ScalarPropertyInfo argument is true only for Definition and Description. The
        /// fourth is set only for the three string columns (Definition 300, Description 1000, Name
        /// 300) and is null for every other column. Type is the CommunicationChannelType enum,
        /// which is why Syretec.General.Communication is imported.
        /// </summary>
        public DEL_CommunicationChannelInfo()
            : base("DEL_CommunicationChannel", new DEL_CommunicationChannelQueryTypesInfo(), 
                  new IScalarPropertyInfo[] {
                      new ScalarPropertyInfo("ID", typeof(long), false, null), 
                      new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("Definition", typeof(string), true, 300), 
                      new ScalarPropertyInfo("Description", typeof(string), true, 1000), 
                      new ScalarPropertyInfo("Name", typeof(string), false, 300), 
                      new ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
                      new ScalarPropertyInfo("TenantID", typeof(long), false, null), 
                      new ScalarPropertyInfo("Type", typeof(CommunicationChannelType), false, null)}, 
                  new INavigationPropertySingleInfo[] { 
                      new NavigationPropertySingleInfo<DEL_CommunicationChannel, Tenant>("Tenant",
                          src => src.Tenant)}, new INavigationPropertyListInfo[] { })
        {
            // The base constructor has already run before this body starts, so the descriptors
            // passed above are registered by the time these lookups by name happen.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.definition = this.GetScalarProperty("Definition");
            this.description = this.GetScalarProperty("Description");
            this.name = this.GetScalarProperty("Name");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.type = this.GetScalarProperty("Type");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Inside an explicit interface implementation, this.QueryTypes binds to the inherited
        /// member, not to this one, so the getter does not call itself; it only returns the base
        /// value typed as the interface.
        /// </summary>
        IDEL_CommunicationChannelQuertyTypesInfo IDEL_CommunicationChannelInfo.QueryTypes
        {
            get
            {
                return this.QueryTypes;
            }
        }

        public IScalarPropertyInfo ID
        {
            get
            {
                return this.iD;
            }
        }

        public IScalarPropertyInfo DateCreate
        {
            get
            {
                return this.dateCreate;
            }
        }

        public IScalarPropertyInfo DateModify
        {
            get
            {
                return this.dateModify;
            }
        }

        public IScalarPropertyInfo Definition
        {
            get
            {
                return this.definition;
            }
        }

        public IScalarPropertyInfo Description
        {
            get
            {
                return this.description;
            }
        }

        public IScalarPropertyInfo Name
        {
            get
            {
                return this.name;
            }
        }

        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return this.rowVersion;
            }
        }

        public IScalarPropertyInfo TenantID
        {
            get
            {
                return this.tenantID;
            }
        }

        public IScalarPropertyInfo Type
        {
            get
            {
                return this.type;
            }
        }

        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
}
