/*
 * Holds the reflection metadata for DEL_Location. DEL_LocationQueryTypesInfo registers a single
 * reference query type on TenantID and keeps it typed after reading it back by name.
 * DEL_LocationInfo passes a new instance of it, ten scalar descriptors and the one Tenant
 * navigation to its base. There is no DeletedItemID column or DeletedItem navigation, so
 * ByTenantID is the only query type offered.
 */
using System;

using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_LocationQueryTypesInfo : EntityQueryTypesInfo<DEL_Location>, IDEL_LocationQuertyTypesInfo
    {
        private readonly EntityReferenceQueryType<DEL_Location> byTenantID;

        /// <summary>
        /// Only one additional query type is passed, built from the entity name and a selector
        /// reading TenantID.
        /// </summary>
        public DEL_LocationQueryTypesInfo() : base(
                entityName: "DEL_Location", 
                additionalQueryTypes: new IEntityQueryType[]
                {
                    new EntityReferenceQueryType<DEL_Location>("DEL_Location", (c) => c.TenantID),
                })
        {
            // The cast throws InvalidCastException during construction if the object stored under
            // byTenantID has another type.
            this.byTenantID = (EntityReferenceQueryType<DEL_Location>)base.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_Location> ByTenantID { get { return this.byTenantID; } }
    }

    internal class DEL_LocationInfo : EntityInfo<DEL_Location, DEL_LocationQueryTypesInfo>, IDEL_LocationInfo
    {
        /// <summary>
        /// Ten scalar descriptors in the same order as the array passed to the base; all are
        /// readonly and assigned only in the constructor.
        /// </summary>
        private readonly IScalarPropertyInfo iD;

        private readonly IScalarPropertyInfo city;

        private readonly IScalarPropertyInfo country;

        private readonly IScalarPropertyInfo dateCreate;

        private readonly IScalarPropertyInfo dateModify;

        private readonly IScalarPropertyInfo houseNumber;

        private readonly IScalarPropertyInfo postalCode;

        private readonly IScalarPropertyInfo rowVersion;

        private readonly IScalarPropertyInfo street;

        private readonly IScalarPropertyInfo tenantID;

        private readonly INavigationPropertySingleInfo tenant;


        /// <summary>
        /// Every string column is registered with true as the third argument; City, Country,
        /// HouseNumber and PostalCode carry a number as the fourth argument, while Street carries
        /// null like the non-string columns.
        /// </summary>
        public DEL_LocationInfo() : base(
                entityName: "DEL_Location",
                queryTypesInfo: new DEL_LocationQueryTypesInfo(),
                sclarPropertyEnum: new IScalarPropertyInfo[]
                {
                    new ScalarPropertyInfo("ID", typeof(long), false, null),
                    new ScalarPropertyInfo("City", typeof(string), true, 300),
                    new ScalarPropertyInfo("Country", typeof(string), true, 100),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("HouseNumber", typeof(string), true, 10),
                    new ScalarPropertyInfo("PostalCode", typeof(string), true, 10),
                    new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                    new ScalarPropertyInfo("Street", typeof(string), true, null),
                    new ScalarPropertyInfo("TenantID", typeof(long), false, null),
                }, 
                navigationPropertySingleEnum: new INavigationPropertySingleInfo[]
                {
                    new NavigationPropertySingleInfo<DEL_Location, Tenant>("Tenant", (src) => src.Tenant),
                }, 
                navigationPropertyListEnum: new INavigationPropertyListInfo[]
                {
                })
        {
            // The body runs after the base constructor holds the arrays, so each descriptor is
            // looked up once here and the getters below do no searching.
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

            // Tenant is the only navigation of this entity; the list-navigation array passed above
            // is empty.
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit interface member that exposes base.QueryTypes as IDEL_LocationQuertyTypesInfo
        /// through an implicit conversion.
        /// </summary>
        IDEL_LocationQuertyTypesInfo IDEL_LocationInfo.QueryTypes { get { return base.QueryTypes; } }

        public IScalarPropertyInfo ID
        {
            get
            {
                return this.iD;
            }
        }

        public IScalarPropertyInfo City
        {
            get
            {
                return this.city;
            }
        }

        public IScalarPropertyInfo Country
        {
            get
            {
                return this.country;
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

        public IScalarPropertyInfo HouseNumber
        {
            get
            {
                return this.houseNumber;
            }
        }

        public IScalarPropertyInfo PostalCode
        {
            get
            {
                return this.postalCode;
            }
        }

        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return this.rowVersion;
            }
        }

        /// <summary>
        /// Street's descriptor was registered with null as its fourth argument, unlike the other
        /// string columns.
        /// </summary>
        public IScalarPropertyInfo Street
        {
            get
            {
                return this.street;
            }
        }

        public IScalarPropertyInfo TenantID
        {
            get
            {
                return this.tenantID;
            }
        }

        /// <summary>
        /// Returns the same readonly descriptor on every call, fetched by GetTarget in the
        /// constructor.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
}
