using System;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	// Copy of the interface IOrganizationLocationRelationInfo in IOrganizationLocationRelationInfo.cs, which is the declaration that is built;
	// this one stays out of the build.
#if false
	#region Interface
	/// <summary>
	/// Describes an OrganizationLocationRelation record: its stored fields, its single tenant link
	/// and its lookup by tenant.
	/// </summary>
	interface IOrganizationLocationRelationInfo : IEntityInfo
	{
		#region QueryTypes Properties
		/// <summary>
		/// Hides the base QueryTypes so callers get the typed lookups without casting.
		/// </summary>
		new IOrganizationLocationRelationQuertyTypesInfo QueryTypes { get; }
		#endregion QueryTypes Properties		
		IScalarPropertyInfo DateCreate { get; }
		IScalarPropertyInfo DateModify { get; }
		IScalarPropertyInfo Description { get; }
		IScalarPropertyInfo ID { get; }
		IScalarPropertyInfo Name { get; }
		IScalarPropertyInfo RowVersion { get; }
		IScalarPropertyInfo TenantID { get; }
		INavigationPropertySingleInfo Tenant { get; }
	}
	#endregion Interface
#endif


	#region Implementation
	/// <summary>
	/// Lookups for OrganizationLocationRelation; only the tenant reference is queryable.
	/// </summary>
	class OrganizationLocationRelationQueryTypesInfo : EntityQueryTypesInfo<OrganizationLocationRelation>, IOrganizationLocationRelationQuertyTypesInfo
	{
		#region Properties
		EntityReferenceQueryType<OrganizationLocationRelation> byTenantID;
		#endregion Properties


		#region Interface Properties
		public EntityReferenceQueryType<OrganizationLocationRelation> ByTenantID { get { return byTenantID; } }
		#endregion Interface Properties


		#region Constructors
		public OrganizationLocationRelationQueryTypesInfo()
			: base("OrganizationLocationRelation", new IEntityQueryType[]
			{
				new EntityReferenceQueryType<OrganizationLocationRelation>("OrganizationLocationRelation", c => c.TenantID),
			})
		{
			// The name must match the one the base gives the query above; a different type under
			// that name makes the cast throw.
			byTenantID = (EntityReferenceQueryType<OrganizationLocationRelation>)GetQueryTypeByName("byTenantID");
		}
		#endregion Constructors
	}


	/// <summary>
	/// Each accessor is filled once in the constructor from the arrays passed to the base, so a
	/// field added to the arrays also needs an interface member, a backing field and a lookup here.
	/// </summary>
	class OrganizationLocationRelationInfo : EntityInfo<OrganizationLocationRelation, OrganizationLocationRelationQueryTypesInfo>, IOrganizationLocationRelationInfo
	{
		#region Properties
		IScalarPropertyInfo dateCreate;
		IScalarPropertyInfo dateModify;
		IScalarPropertyInfo description;
		IScalarPropertyInfo iD;
		IScalarPropertyInfo name;
		IScalarPropertyInfo rowVersion;
		IScalarPropertyInfo tenantID;
		INavigationPropertySingleInfo tenant;
		#endregion Properties


		#region Interface Properties
		IOrganizationLocationRelationQuertyTypesInfo IOrganizationLocationRelationInfo.QueryTypes { get { return QueryTypes; } }
		public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
		public IScalarPropertyInfo DateModify { get { return dateModify; } }
		public IScalarPropertyInfo Description { get { return description; } }
		public IScalarPropertyInfo ID { get { return iD; } }
		public IScalarPropertyInfo Name { get { return name; } }
		public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
		public IScalarPropertyInfo TenantID { get { return tenantID; } }
		public INavigationPropertySingleInfo Tenant { get { return tenant; } }
		#endregion Interface Properties


		#region Constructors
		/// <summary>
		/// Description is the only optional field and holds up to 1000 characters; Name is required
		/// and holds up to 300. The empty list array means this record exposes no collections.
		/// </summary>
		public OrganizationLocationRelationInfo() :
			base("OrganizationLocationRelation", new OrganizationLocationRelationQueryTypesInfo(),
				 new IScalarPropertyInfo[] 
				{
					new ScalarPropertyInfo("ID", typeof(long), false, null),
					new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
					new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
					new ScalarPropertyInfo("Description", typeof(string), true, 1000),
					new ScalarPropertyInfo("Name", typeof(string), false, 300),
					new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
					new ScalarPropertyInfo("TenantID", typeof(long), false, null),
				},
				 new INavigationPropertySingleInfo[]
				{
					new NavigationPropertySingleInfo<OrganizationLocationRelation, Tenant>("Tenant", src => src.Tenant),
				},
				 new INavigationPropertyListInfo[]
				{
				})
		{
			// These lookups run after the base constructor has stored the arrays, so each name has
			// to match an entry given above.
			dateCreate = GetScalarProperty("DateCreate");
			dateModify = GetScalarProperty("DateModify");
			description = GetScalarProperty("Description");
			iD = GetScalarProperty("ID");
			name = GetScalarProperty("Name");
			rowVersion = GetScalarProperty("RowVersion");
			tenantID = GetScalarProperty("TenantID");
			// Reads the single navigation registered as "Tenant".
			tenant = GetTarget("Tenant");
		}
		#endregion Constructors
	}
	#endregion Implementation
}
