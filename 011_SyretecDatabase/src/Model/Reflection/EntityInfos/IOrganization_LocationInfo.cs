/*
 * Exposes reflection metadata for the Organization_Location link entity. Its foreign-key columns
 * point to a location, a location relation, an organization and a tenant. Every key has a scalar
 * descriptor, a single navigation descriptor and a reference query type for filtering.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IOrganization_LocationInfo : IEntityInfo
	{
		new IOrganization_LocationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo LocationID { get; }
		
		IScalarPropertyInfo LocationRelationID { get; }
		
		IScalarPropertyInfo OrganizationID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// Navigations match the ID columns one for one: Location, LocationRelation, Organization,
		/// Tenant.
		/// </summary>
		INavigationPropertySingleInfo Location { get; }
		
		INavigationPropertySingleInfo LocationRelation { get; }
		
		INavigationPropertySingleInfo Organization { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IOrganization_LocationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Organization_Location> ByLocationID { get; }			
		/// <summary>
		/// LocationRelationID alone uses the nullable reference query type, while the other three
		/// keys use the non-nullable one.
		/// </summary>
		EntityReferenceNullableQueryType<Organization_Location> ByLocationRelationID { get; }			
		EntityReferenceQueryType<Organization_Location> ByOrganizationID { get; }			
		EntityReferenceQueryType<Organization_Location> ByTenantID { get; }
	}
}
