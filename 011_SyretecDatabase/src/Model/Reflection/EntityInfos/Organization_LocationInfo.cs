using System;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	// Copy of the interface IOrganization_LocationInfo in IOrganization_LocationInfo.cs, which is the declaration that is built;
	// this one stays out of the build.
#if false
	#region Interface
	/// <summary>
	/// Describes the link between an organization and a location, with an optional relation and the
	/// owning tenant.
	/// </summary>
	interface IOrganization_LocationInfo : IEntityInfo
	{
		#region QueryTypes Properties
		/// <summary>
		/// Hides the base QueryTypes so callers get the typed lookups without casting.
		/// </summary>
		new IOrganization_LocationQuertyTypesInfo QueryTypes { get; }
		#endregion QueryTypes Properties		
		IScalarPropertyInfo DateCreate { get; }
		IScalarPropertyInfo DateModify { get; }
		IScalarPropertyInfo ID { get; }
		IScalarPropertyInfo LocationID { get; }
		IScalarPropertyInfo LocationRelationID { get; }
		IScalarPropertyInfo OrganizationID { get; }
		IScalarPropertyInfo RowVersion { get; }
		IScalarPropertyInfo TenantID { get; }
		INavigationPropertySingleInfo Location { get; }
		INavigationPropertySingleInfo LocationRelation { get; }
		INavigationPropertySingleInfo Organization { get; }
		INavigationPropertySingleInfo Tenant { get; }
	}
	#endregion Interface
#endif


	#region Implementation
	/// <summary>
	/// Lookups for Organization_Location: one for each reference field of the record.
	/// </summary>
	class Organization_LocationQueryTypesInfo : EntityQueryTypesInfo<Organization_Location>, IOrganization_LocationQuertyTypesInfo
	{
		#region Properties
		EntityReferenceQueryType<Organization_Location> byLocationID;
		/// <summary>
		/// The relation reference is a long?, so it uses the nullable query type. Its accessor and
		/// cast below must use that type too.
		/// </summary>
		EntityReferenceNullableQueryType<Organization_Location> byLocationRelationID;
		EntityReferenceQueryType<Organization_Location> byOrganizationID;
		EntityReferenceQueryType<Organization_Location> byTenantID;
		#endregion Properties


		#region Interface Properties
		public EntityReferenceQueryType<Organization_Location> ByLocationID { get { return byLocationID; } }
		public EntityReferenceNullableQueryType<Organization_Location> ByLocationRelationID { get { return byLocationRelationID; } }
		public EntityReferenceQueryType<Organization_Location> ByOrganizationID { get { return byOrganizationID; } }
		public EntityReferenceQueryType<Organization_Location> ByTenantID { get { return byTenantID; } }
		#endregion Interface Properties


		#region Constructors
		public Organization_LocationQueryTypesInfo()
			: base("Organization_Location", new IEntityQueryType[]
			{
				new EntityReferenceQueryType<Organization_Location>("Organization_Location", c => c.LocationID),
				new EntityReferenceNullableQueryType<Organization_Location>("Organization_Location", c => c.LocationRelationID),
				new EntityReferenceQueryType<Organization_Location>("Organization_Location", c => c.OrganizationID),
				new EntityReferenceQueryType<Organization_Location>("Organization_Location", c => c.TenantID),
			})
		{
			byLocationID = (EntityReferenceQueryType<Organization_Location>)GetQueryTypeByName("byLocationID");
			// Cast to the nullable query type because LocationRelationID may hold no value.
			byLocationRelationID = (EntityReferenceNullableQueryType<Organization_Location>)GetQueryTypeByName("byLocationRelationID");
			byOrganizationID = (EntityReferenceQueryType<Organization_Location>)GetQueryTypeByName("byOrganizationID");
			byTenantID = (EntityReferenceQueryType<Organization_Location>)GetQueryTypeByName("byTenantID");
		}
		#endregion Constructors
	}


	/// <summary>
	/// Holds the field and navigation descriptors for Organization_Location, taken by name from the
	/// arrays passed to the base.
	/// </summary>
	class Organization_LocationInfo : EntityInfo<Organization_Location, Organization_LocationQueryTypesInfo>, IOrganization_LocationInfo
	{
		#region Properties
		IScalarPropertyInfo dateCreate;
		IScalarPropertyInfo dateModify;
		IScalarPropertyInfo iD;
		IScalarPropertyInfo locationID;
		IScalarPropertyInfo locationRelationID;
		IScalarPropertyInfo organizationID;
		IScalarPropertyInfo rowVersion;
		IScalarPropertyInfo tenantID;
		INavigationPropertySingleInfo location;
		INavigationPropertySingleInfo locationRelation;
		INavigationPropertySingleInfo organization;
		INavigationPropertySingleInfo tenant;
		#endregion Properties


		#region Interface Properties
		IOrganization_LocationQuertyTypesInfo IOrganization_LocationInfo.QueryTypes { get { return QueryTypes; } }
		public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return dateModify; } }
		public IScalarPropertyInfo ID { get { return iD; } }
		public IScalarPropertyInfo LocationID { get { return locationID; } }
		public IScalarPropertyInfo LocationRelationID { get { return locationRelationID; } }
		public IScalarPropertyInfo OrganizationID { get { return organizationID; } }
		public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return tenantID; } }
		public INavigationPropertySingleInfo Location { get { return location; } }
		public INavigationPropertySingleInfo LocationRelation { get { return locationRelation; } }
		public INavigationPropertySingleInfo Organization { get { return organization; } }
		public INavigationPropertySingleInfo Tenant { get { return tenant; } }
		#endregion Interface Properties


		#region Constructors
		/// <summary>
		/// LocationRelationID is the only optional field and no field has a length limit. The empty
		/// list array means the record has no collections.
		/// </summary>
		public Organization_LocationInfo() :
			base("Organization_Location", new Organization_LocationQueryTypesInfo(),
				 new IScalarPropertyInfo[] 
				{
					new ScalarPropertyInfo("ID", typeof(long), false, null),
					new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
					new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
					new ScalarPropertyInfo("LocationID", typeof(long), false, null),
					new ScalarPropertyInfo("LocationRelationID", typeof(long?), true, null),
					new ScalarPropertyInfo("OrganizationID", typeof(long), false, null),
					new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
					new ScalarPropertyInfo("TenantID", typeof(long), false, null),
				},
				 new INavigationPropertySingleInfo[]
				{
					new NavigationPropertySingleInfo<Organization_Location, Entities.Location>("Location", src => src.Location),
					new NavigationPropertySingleInfo<Organization_Location, OrganizationLocationRelation>("OrganizationLocationRelation", src => src.LocationRelation),
					new NavigationPropertySingleInfo<Organization_Location, Organization>("Organization", src => src.Organization),
					new NavigationPropertySingleInfo<Organization_Location, Tenant>("Tenant", src => src.Tenant),
				},
				 new INavigationPropertyListInfo[]
				{
				})
		{
			// Every name must match an entry in the arrays passed to the base, because the lookups
			// read what the base stored.
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			iD = GetScalarProperty("ID");
			locationID = GetScalarProperty("LocationID");
			locationRelationID = GetScalarProperty("LocationRelationID");
			organizationID = GetScalarProperty("OrganizationID");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			location = GetTarget("Location");
			// This lookup name is compared against the navigation names registered in the array
			// above.
			locationRelation = GetTarget("LocationRelation");
			organization = GetTarget("Organization");
			tenant = GetTarget("Tenant");
		}
		#endregion Constructors
	}
	#endregion Implementation
}
