/*
 * Builds reflection metadata for the Person_Location entity in two linked classes.
 * Person_LocationQueryTypesInfo registers four reference query types, one per key column read by
 * its lambdas, and fetches them back by name into typed fields. Person_LocationInfo creates a
 * fresh Person_LocationQueryTypesInfo inside its own base call. It passes that object along with
 * eight scalar descriptors, four single navigation descriptors and no collection navigations, then
 * caches what the base returns for each name. Callers reach the query-types object through
 * IPerson_LocationInfo.QueryTypes, which returns that same instance. Every field here is assigned
 * only in a constructor.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Lists the ways Person_Location rows can be selected by a referenced key. LocationRelationID
    /// alone uses the nullable variant, in line with its long? column in Person_LocationInfo.
    /// </summary>
    internal class Person_LocationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.Person_Location>, IPerson_LocationQuertyTypesInfo
    {
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> byLocationID;
        private EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Location> byLocationRelationID;
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> byPersonID;
        private EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> byTenantID;

        /// <summary>
        /// All four entries receive the same first argument, the entity name. They differ only in
        /// the property their lambda reads and, for LocationRelationID, in the nullable query-type
        /// class.
        /// </summary>
        public Person_LocationQueryTypesInfo()
            : base("Person_Location", new IEntityQueryType[] 
{
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>("Person_Location", c => c.LocationID),
 new EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Location>("Person_Location", c => c.LocationRelationID),
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>("Person_Location", c => c.PersonID),
 new EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>("Person_Location", c => c.TenantID)
})
        {
            // The explicit casts recover the concrete classes from the base lookup. A null result
            // stays null, but an object of another class throws InvalidCastException and aborts
            // construction of both this object and the Person_LocationInfo that creates it.
            this.byLocationID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>)base.GetQueryTypeByName("byLocationID");
            this.byLocationRelationID = (EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Location>)base.GetQueryTypeByName("byLocationRelationID");
            this.byPersonID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>)base.GetQueryTypeByName("byPersonID");
            this.byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_Location>)base.GetQueryTypeByName("byTenantID");
        }

        /// <summary>
        /// The getters return the cast objects cached above, so callers need no cast of their own.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> ByLocationID { get { return this.byLocationID; } }
        public EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_Location> ByLocationRelationID { get { return this.byLocationRelationID; } }
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> ByPersonID { get { return this.byPersonID; } }
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_Location> ByTenantID { get { return this.byTenantID; } }
    }

    /// <summary>
    /// Describes Person_Location with its columns and its single links to Location,
    /// PersonLocationRelation, Person and Tenant. It has no collection navigations.
    /// </summary>
    internal class Person_LocationInfo : EntityInfo<Syretec.Database.Entities.Person_Location, Person_LocationQueryTypesInfo>, IPerson_LocationInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo locationID;
        private IScalarPropertyInfo locationRelationID;
        private IScalarPropertyInfo personID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;

        private INavigationPropertySingleInfo location;
        private INavigationPropertySingleInfo locationRelation;
        private INavigationPropertySingleInfo person;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// A new Person_LocationQueryTypesInfo is built for each Person_LocationInfo instance, so
        /// separate instances never share one. Only LocationRelationID is typed long? with true as
        /// the third argument; the seven other scalars pass false.
        /// </summary>
        public Person_LocationInfo()
            : base("Person_Location", new Person_LocationQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(long), false), new ScalarPropertyInfo("DateCreate", typeof(DateTime), false), new ScalarPropertyInfo("DateModify", typeof(DateTime), false), new ScalarPropertyInfo("LocationID", typeof(long), false), new ScalarPropertyInfo("LocationRelationID", typeof(long?), true), new ScalarPropertyInfo("PersonID", typeof(long), false), new ScalarPropertyInfo("RowVersion", typeof(long), false), new ScalarPropertyInfo("TenantID", typeof(long), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Location, Syretec.Database.Entities.Location>("Location", src => src.Location), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Location, Syretec.Database.Entities.PersonLocationRelation>("PersonLocationRelation", src => src.LocationRelation), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Location, Syretec.Database.Entities.Person>("Person", src => src.Person), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_Location, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { })
        {
            // Scalar lookups use the same names given in the array above. Each result is cached so
            // the getters below never repeat the lookup.
            this.iD = base.GetScalarProperty("ID");
            this.dateCreate = base.GetScalarProperty("DateCreate");
            this.dateModify = base.GetScalarProperty("DateModify");
            this.locationID = base.GetScalarProperty("LocationID");
            this.locationRelationID = base.GetScalarProperty("LocationRelationID");
            this.personID = base.GetScalarProperty("PersonID");
            this.rowVersion = base.GetScalarProperty("RowVersion");
            this.tenantID = base.GetScalarProperty("TenantID");

            // Navigation descriptors come from GetTarget, a lookup separate from
            // GetScalarProperty.
            this.location = base.GetTarget("Location");
            this.locationRelation = base.GetTarget("LocationRelation");
            this.person = base.GetTarget("Person");
            this.tenant = base.GetTarget("Tenant");
        }

        /// <summary>
        /// This explicit interface member is the only route to the query types through
        /// IPerson_LocationInfo. It returns the instance created in the base call, typed as the
        /// interface that Person_LocationQueryTypesInfo implements.
        /// </summary>
        IPerson_LocationQuertyTypesInfo IPerson_LocationInfo.QueryTypes { get { return base.QueryTypes; } }

        public IScalarPropertyInfo ID { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        public IScalarPropertyInfo LocationID { get { return this.locationID; } }
        public IScalarPropertyInfo LocationRelationID { get { return this.locationRelationID; } }
        public IScalarPropertyInfo PersonID { get { return this.personID; } }
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        /// <summary>
        /// These return the navigation objects cached in the constructor unchanged.
        /// </summary>
        public INavigationPropertySingleInfo Location { get { return this.location; } }
        public INavigationPropertySingleInfo LocationRelation { get { return this.locationRelation; } }
        public INavigationPropertySingleInfo Person { get { return this.person; } }
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
    }

}
