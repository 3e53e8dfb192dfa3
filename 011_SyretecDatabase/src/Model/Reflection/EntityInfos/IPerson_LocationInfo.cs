/*
 * Exposes reflection metadata for the Person_Location link entity. Its foreign-key columns point
 * to a location, a location relation, a person and a tenant. Each key has a scalar descriptor, a
 * matching single navigation and a reference query type for filtering.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IPerson_LocationInfo : IEntityInfo
	{
		new IPerson_LocationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo LocationID { get; }
		
		IScalarPropertyInfo LocationRelationID { get; }
		
		IScalarPropertyInfo PersonID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// Navigations mirror the ID columns one for one: Location, LocationRelation, Person,
		/// Tenant.
		/// </summary>
		INavigationPropertySingleInfo Location { get; }
		
		INavigationPropertySingleInfo LocationRelation { get; }
		
		INavigationPropertySingleInfo Person { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IPerson_LocationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Person_Location> ByLocationID { get; }			
		/// <summary>
		/// LocationRelationID alone uses the nullable reference query type, unlike the other three
		/// keys.
		/// </summary>
		EntityReferenceNullableQueryType<Person_Location> ByLocationRelationID { get; }			
		EntityReferenceQueryType<Person_Location> ByPersonID { get; }			
		EntityReferenceQueryType<Person_Location> ByTenantID { get; }
	}
}
