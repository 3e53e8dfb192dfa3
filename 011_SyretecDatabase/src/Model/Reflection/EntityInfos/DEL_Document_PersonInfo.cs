/*
 * Describes the DEL_Document_Person entity to the reflection model. The constructor hands the base
 * EntityInfo the entity name, a new DEL_Document_PersonQueryTypesInfo, eight scalar column
 * descriptors, two single-valued navigation descriptors and an empty array of list navigations. It
 * then fetches each descriptor back from the base by name into a readonly field. Every public
 * getter returns one of those cached fields, and the explicit QueryTypes member hands out the
 * base's query-types object under its interface type.
 */
using System;

using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_Document_PersonInfo : EntityInfo<DEL_Document_Person, DEL_Document_PersonQueryTypesInfo>, IDEL_Document_PersonInfo
    {
        /// <summary>
        /// Scalar descriptors set once by the name lookups in the constructor body; being readonly,
        /// they cannot change afterwards, so callers always receive the same instances.
        /// </summary>
        private readonly IScalarPropertyInfo iD;

        private readonly IScalarPropertyInfo dateCreate;

        private readonly IScalarPropertyInfo dateModify;

        private readonly IScalarPropertyInfo documentID;

        private readonly IScalarPropertyInfo personID;

        private readonly IScalarPropertyInfo personRelationID;

        private readonly IScalarPropertyInfo rowVersion;

        private readonly IScalarPropertyInfo tenantID;

        /// <summary>
        /// Descriptors for the two single-valued navigations, filled by GetTarget rather than
        /// GetScalarProperty.
        /// </summary>
        private readonly INavigationPropertySingleInfo document;

        private readonly INavigationPropertySingleInfo tenant;


        /// <summary>
        /// The third ScalarPropertyInfo argument is true only for PersonRelationID, the one long?
        /// column, and the fourth is null for all eight; each navigation descriptor carries a
        /// lambda that reads the related object off a DEL_Document_Person.
        /// </summary>
        public DEL_Document_PersonInfo() : base(
                entityName: "DEL_Document_Person",
                queryTypesInfo: new DEL_Document_PersonQueryTypesInfo(),
                sclarPropertyEnum: new IScalarPropertyInfo[]
                {
                    new ScalarPropertyInfo("ID", typeof(long), false, null),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DocumentID", typeof(long), false, null),
                    new ScalarPropertyInfo("PersonID", typeof(long), false, null),
                    new ScalarPropertyInfo("PersonRelationID", typeof(long?), true, null),
                    new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                    new ScalarPropertyInfo("TenantID", typeof(long), false, null),
                }, 
                navigationPropertySingleEnum: new INavigationPropertySingleInfo[]
                {
                    new NavigationPropertySingleInfo<DEL_Document_Person, DEL_Document>("DEL_Document", (src) => src.Document),
                    new NavigationPropertySingleInfo<DEL_Document_Person, Tenant>("Tenant", (src) => src.Tenant),
                }, 
                navigationPropertyListEnum: new INavigationPropertyListInfo[]
                {
                })
        {
            // The body runs after the base constructor has taken the arrays, so the descriptors
            // can be read back by name here instead of being kept from the array literals.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.documentID = this.GetScalarProperty("DocumentID");
            this.personID = this.GetScalarProperty("PersonID");
            this.personRelationID = this.GetScalarProperty("PersonRelationID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");

            this.document = this.GetTarget("Document");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit interface member that returns base.QueryTypes unchanged; this compiles only
        /// because that value converts implicitly to IDEL_Document_PersonQuertyTypesInfo.
        /// </summary>
        IDEL_Document_PersonQuertyTypesInfo IDEL_Document_PersonInfo.QueryTypes { get { return base.QueryTypes; } }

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

        public IScalarPropertyInfo DocumentID
        {
            get
            {
                return this.documentID;
            }
        }

        public IScalarPropertyInfo PersonID
        {
            get
            {
                return this.personID;
            }
        }

        /// <summary>
        /// PersonRelationID is the only column of this entity registered as long? with the third
        /// argument set to true.
        /// </summary>
        public IScalarPropertyInfo PersonRelationID
        {
            get
            {
                return this.personRelationID;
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

        public INavigationPropertySingleInfo Document
        {
            get
            {
                return this.document;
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
