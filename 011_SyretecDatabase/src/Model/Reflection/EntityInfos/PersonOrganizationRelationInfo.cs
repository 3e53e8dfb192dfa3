using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Transformable;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPersonOrganizationRelationInfo"/>.
    /// </summary>
    internal class PersonOrganizationRelationInfo : EntityInfo<Syretec.Database.Entities.PersonOrganizationRelation, PersonOrganizationRelationQueryTypesInfo>, IPersonOrganizationRelationInfo
    {
        /// <summary>
        /// The info object containing entity query types info for 'PersonOrganizationRelation' entity.
        /// </summary>
        IPersonOrganizationRelationQuertyTypesInfo IPersonOrganizationRelationInfo.QueryTypes
        {
            // Exposes the base QueryTypes through the interface type for callers outside the
            // assembly.
            get
            {
                return QueryTypes;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'ID' scalar property.
        /// </summary>
        IScalarPropertyInfo iD;

        /// <summary>
        /// The info object containing scalar property info for 'DateCreate' scalar property.
        /// </summary>
        IScalarPropertyInfo dateCreate;

        /// <summary>
        /// The info object containing scalar property info for 'DateModify' scalar property.
        /// </summary>
        IScalarPropertyInfo dateModify;

        /// <summary>
        /// The info object containing scalar property info for 'Description' scalar property.
        /// </summary>
        IScalarPropertyInfo description;

        /// <summary>
        /// The info object containing scalar property info for 'Name' scalar property.
        /// </summary>
        IScalarPropertyInfo name;

        /// <summary>
        /// The info object containing scalar property info for 'RowVersion' scalar property.
        /// </summary>
        IScalarPropertyInfo rowVersion;

        /// <summary>
        /// The info object containing scalar property info for 'TenantID' scalar property.
        /// </summary>
        IScalarPropertyInfo tenantID;

        /// <summary>
        /// The info object containing scalar property info for 'ID' scalar property.
        /// </summary>
        public IScalarPropertyInfo ID
        {
            // Returns the property info looked up once when the object was built.
            get
            {
                return iD;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'DateCreate' scalar property.
        /// </summary>
        public IScalarPropertyInfo DateCreate
        {
            get
            {
                return dateCreate;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'DateModify' scalar property.
        /// </summary>
        public IScalarPropertyInfo DateModify
        {
            get
            {
                return dateModify;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'Description' scalar property.
        /// </summary>
        public IScalarPropertyInfo Description
        {
            get
            {
                return description;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'Name' scalar property.
        /// </summary>
        public IScalarPropertyInfo Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'RowVersion' scalar property.
        /// </summary>
        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return rowVersion;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'TenantID' scalar property.
        /// </summary>
        public IScalarPropertyInfo TenantID
        {
            get
            {
                return tenantID;
            }
        }

        /// <summary>
        /// The info object containing navigation single info for 'Tenant' single navigation property to entity 'Tenant'.
        /// </summary>
        INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The info object containing navigation single info for 'Tenant' single navigation property to entity 'Tenant'.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            // The tenant navigation is the only navigation; the list array passed to the base is
            // empty.
            get
            {
                return tenant;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="PersonOrganizationRelationInfo"/> class.
        /// </summary>
        public PersonOrganizationRelationInfo()
            : base("PersonOrganizationRelation", new PersonOrganizationRelationQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), new ScalarPropertyInfo("Name", typeof(System.String), false, 300), new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<PersonOrganizationRelation, Tenant>("Tenant", src=> src.Tenant) },  new INavigationPropertyListInfo[] {  })
        {
            // gather info for scalar properties
            iD = GetScalarProperty("ID");
            // Names must match the scalar array passed to the base constructor, or the lookup does
            // not yield the intended property info.
            dateCreate = GetScalarProperty("DateCreate");
            dateModify = GetScalarProperty("DateModify");
            description = GetScalarProperty("Description");
            // Name is required with a limit of 300; Description is nullable with a limit of 1000.
            name = GetScalarProperty("Name");
            rowVersion = GetScalarProperty("RowVersion");
            // TenantID is required, so every organization relation belongs to one tenant.
            tenantID = GetScalarProperty("TenantID");

            // gather info for navigation properties
            tenant = GetTarget("Tenant");
        }
    }
}
