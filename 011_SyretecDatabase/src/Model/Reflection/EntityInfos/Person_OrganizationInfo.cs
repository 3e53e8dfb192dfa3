/*
 * Supplies reflection metadata for the Person_Organization entity through two classes.
 * Person_OrganizationQueryTypesInfo builds four reference query types from lambdas reading
 * OrganizationID, OrganizationRelationID, PersonID and TenantID, then retrieves them by name and
 * casts them to their concrete classes. Person_OrganizationInfo constructs its own
 * Person_OrganizationQueryTypesInfo during its base call, together with eight scalar descriptors,
 * four single navigation descriptors and an empty collection-navigation array. It then caches the
 * base's lookup results in fields. The interface property QueryTypes exposes the query-types
 * object created in that base call. Nothing is reassigned after construction, so each getter
 * always returns the object cached there.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Holds the reference-based selectors for Person_Organization. OrganizationRelationID is the
    /// one nullable reference, matching its long? column below.
    /// </summary>
    internal class Person_OrganizationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.Person_Organization>, IPerson_OrganizationQuertyTypesInfo
    {
        /// <summary>
        /// One field per registered query type. Each field's declared type must match the concrete
        /// class built in the constructor, or the cast there fails.
        /// </summary>
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> byOrganizationID;
        private EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Organization> byOrganizationRelationID;
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> byPersonID;
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> byTenantID;

        /// <summary>
        /// Every entry passes "Person_Organization" as its first argument. The entries differ only
        /// in the key property their lambda selects and in the nullable class used for
        /// OrganizationRelationID.
        /// </summary>
        public Person_OrganizationQueryTypesInfo()
            : base("Person_Organization", new IEntityQueryType[] 
{
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>("Person_Organization", c => c.OrganizationID),
 new EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Organization>("Person_Organization", c => c.OrganizationRelationID),
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>("Person_Organization", c => c.PersonID),
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>("Person_Organization", c => c.TenantID)
})
        {
            // The cast of a null lookup result yields null rather than failing. A result of
            // another class throws InvalidCastException, which propagates out of
            // Person_OrganizationInfo's constructor as well.
            this.byOrganizationID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>)base.GetQueryTypeByName("byOrganizationID");
            this.byOrganizationRelationID = (EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Organization>)base.GetQueryTypeByName("byOrganizationRelationID");
            this.byPersonID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>)base.GetQueryTypeByName("byPersonID");
            this.byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization>)base.GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// The getters return typed query objects, so callers can use them without casting.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> ByOrganizationID { get { return this.byOrganizationID; } }
        public EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Organization> ByOrganizationRelationID { get { return this.byOrganizationRelationID; } }
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> ByPersonID { get { return this.byPersonID; } }
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Organization> ByTenantID { get { return this.byTenantID; } }
    }

    /// <summary>
    /// Describes Person_Organization with its eight columns and its single links to Organization,
    /// PersonOrganizationRelation, Person and Tenant. It has no collection links.
    /// </summary>
    internal class Person_OrganizationInfo : EntityInfo<Syretec.Database.Entities.Person_Organization, Person_OrganizationQueryTypesInfo>, IPerson_OrganizationInfo
    {
        /// <summary>
        /// These fields cache the base class's scalar lookups and are set only in the constructor.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo organizationID;
        private IScalarPropertyInfo organizationRelationID;
        private IScalarPropertyInfo personID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;

        private INavigationPropertySingleInfo organization;
        private INavigationPropertySingleInfo organizationRelation;
        private INavigationPropertySingleInfo person;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The query-types object is created anew for every Person_OrganizationInfo.
        /// OrganizationRelationID is the only scalar declared long? with true as its third
        /// argument; the others pass false.
        /// </summary>
        public Person_OrganizationInfo()
            : base("Person_Organization", new Person_OrganizationQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(long), false), new ScalarPropertyInfo("DateCreate", typeof(DateTime), false), new ScalarPropertyInfo("DateModify", typeof(DateTime), false), new ScalarPropertyInfo("OrganizationID", typeof(long), false), new ScalarPropertyInfo("OrganizationRelationID", typeof(long?), true), new ScalarPropertyInfo("PersonID", typeof(long), false), new ScalarPropertyInfo("RowVersion", typeof(long), false), new ScalarPropertyInfo("TenantID", typeof(long), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Organization, Syretec.Database.Entities.Organization>("Organization", src => src.Organization), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Organization, Syretec.Database.Entities.PersonOrganizationRelation>("PersonOrganizationRelation", src => src.OrganizationRelation), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Organization, Syretec.Database.Entities.Person>("Person", src => src.Person), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Organization, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { })
        {
            // Names here repeat those in the scalar array passed to the base. Each lookup result
            // is stored unchanged for the getters below.
            this.iD = base.GetScalarProperty("ID");
            this.dateCreate = base.GetScalarProperty("DateCreate");
            this.dateModify = base.GetScalarProperty("DateModify");
            this.organizationID = base.GetScalarProperty("OrganizationID");
            this.organizationRelationID = base.GetScalarProperty("OrganizationRelationID");
            this.personID = base.GetScalarProperty("PersonID");
            this.rowVersion = base.GetScalarProperty("RowVersion");
            this.tenantID = base.GetScalarProperty("TenantID");

            // Single navigations are read through GetTarget, not GetScalarProperty.
            this.organization = base.GetTarget("Organization");
            this.organizationRelation = base.GetTarget("OrganizationRelation");
            this.person = base.GetTarget("Person");
            this.tenant = base.GetTarget("Tenant");
        }

        /// <summary>
        /// Through IPerson_OrganizationInfo this explicit member returns the base QueryTypes
        /// instance. That works because Person_OrganizationQueryTypesInfo implements
        /// IPerson_OrganizationQuertyTypesInfo.
        /// </summary>
        IPerson_OrganizationQuertyTypesInfo IPerson_OrganizationInfo.QueryTypes { get { return base.QueryTypes; } }

        public IScalarPropertyInfo ID { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        public IScalarPropertyInfo OrganizationID { get { return this.organizationID; } }
        public IScalarPropertyInfo OrganizationRelationID { get { return this.organizationRelationID; } }
        public IScalarPropertyInfo PersonID { get { return this.personID; } }
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        /// <summary>
        /// The navigation getters return the constructor's cached objects unchanged.
        /// </summary>
        public INavigationPropertySingleInfo Organization { get { return this.organization; } }
        public INavigationPropertySingleInfo OrganizationRelation { get { return this.organizationRelation; } }
        public INavigationPropertySingleInfo Person { get { return this.person; } }
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
    }

}
