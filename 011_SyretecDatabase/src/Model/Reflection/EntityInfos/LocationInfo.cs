/*
 * Describes the Location entity for the reflection layer. The base EntityInfo receives the name, a
 * new LocationQueryTypesInfo, ten scalar descriptors, one single navigation to Tenant and no list
 * navigations. After the base constructor has the arrays, the body reads every descriptor back by
 * name into a private field, and each public getter returns that field. Consumers that hold
 * ILocationInfo see the query types through the explicit QueryTypes member.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using System;
    using System.Linq.Expressions;

    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    /// <summary>
    /// Entity info for Location.
    /// </summary>
    internal class LocationInfo : IReflection.EntityInfo<Location, LocationQueryTypesInfo>, ILocationInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public LocationInfo() : base("Location",
            new LocationQueryTypesInfo(),
            new IReflection.IScalarPropertyInfo[]
            {
                new IReflection.ScalarPropertyInfo("ID", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("City", typeof(string), false, 300),
                new IReflection.ScalarPropertyInfo("Country", typeof(string), true, 100),
                new IReflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("HouseNumber", typeof(string), true, 10),
                new IReflection.ScalarPropertyInfo("PostalCode", typeof(string), true, 10),
                new IReflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("Street", typeof(string), true, 300),
                new IReflection.ScalarPropertyInfo("TenantID", typeof(long), false, null),
            },
            new IReflection.INavigationPropertySingleInfo[]
            {
                new IReflection.NavigationPropertySingleInfo<Location, Tenant>("Tenant", src => src.Tenant),
            },
            new IReflection.INavigationPropertyListInfo[]
            {
            })
        {
            // These lookups rely on the names in the arrays above. City is the only string entry
            // whose third argument is false, while Country, HouseNumber, PostalCode and Street
            // pass true. The fourth argument ranges from 10 for HouseNumber and PostalCode to 300
            // for City and Street, and it is null for the long and DateTime entries.
            this.iD = this.GetScalarProperty("ID");
            this.city = this.GetScalarProperty("City");
            this.country = this.GetScalarProperty("Country");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.houseNumber = this.GetScalarProperty("HouseNumber");
            this.postalCode = this.GetScalarProperty("PostalCode");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.street = this.GetScalarProperty("Street");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Uses GetTarget because Tenant is registered as a single navigation; the
            // list-navigation array is empty, so this class exposes no list getters.
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit interface member that returns the base QueryTypes, a LocationQueryTypesInfo,
        /// typed as ILocationQuertyTypesInfo.
        /// </summary>
        ILocationQuertyTypesInfo ILocationInfo.QueryTypes => this.QueryTypes;

        /// <summary>
        /// The descriptor fields follow the order of the scalar array, starting with ID, but each
        /// lookup in the constructor passes a name rather than a position.
        /// </summary>
        private IReflection.IScalarPropertyInfo iD;
        /// <summary>
        /// Get the ID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo ID { get { return this.iD; } }

        /// <summary>
        /// Holds the City descriptor, which is the string property in this class declared with
        /// false as its third argument.
        /// </summary>
        private IReflection.IScalarPropertyInfo city;
        /// <summary>
        /// Get the City property.
        /// </summary>
        public IReflection.IScalarPropertyInfo City { get { return this.city; } }

        private IReflection.IScalarPropertyInfo country;
        /// <summary>
        /// Get the Country property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Country { get { return this.country; } }

        private IReflection.IScalarPropertyInfo dateCreate;
        /// <summary>
        /// Get the DateCreate property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }

        private IReflection.IScalarPropertyInfo dateModify;
        /// <summary>
        /// Get the DateModify property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateModify { get { return this.dateModify; } }

        private IReflection.IScalarPropertyInfo houseNumber;
        /// <summary>
        /// Get the HouseNumber property.
        /// </summary>
        public IReflection.IScalarPropertyInfo HouseNumber { get { return this.houseNumber; } }

        private IReflection.IScalarPropertyInfo postalCode;
        /// <summary>
        /// Get the PostalCode property.
        /// </summary>
        public IReflection.IScalarPropertyInfo PostalCode { get { return this.postalCode; } }

        private IReflection.IScalarPropertyInfo rowVersion;
        /// <summary>
        /// Get the RowVersion property.
        /// </summary>
        public IReflection.IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }

        private IReflection.IScalarPropertyInfo street;
        /// <summary>
        /// Get the Street property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Street { get { return this.street; } }

        private IReflection.IScalarPropertyInfo tenantID;
        /// <summary>
        /// Get the TenantID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        /// <summary>
        /// Single-navigation descriptor for the related Tenant, kept separate from the scalar
        /// TenantID descriptor above.
        /// </summary>
        private IReflection.INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Get the Tenant property.
        /// </summary>
        public IReflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
   }
}
