/*
 * Exposes reflection metadata for the Person_Organization link entity. Its foreign-key columns
 * point to an organization, an organization relation, a person and a tenant. Each key has a scalar
 * descriptor, a single navigation and a reference query type.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IPerson_OrganizationInfo : IEntityInfo
	{
		new IPerson_OrganizationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo OrganizationID { get; }
		
		IScalarPropertyInfo OrganizationRelationID { get; }
		
		IScalarPropertyInfo PersonID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// Navigations mirror the ID columns one for one: Organization, OrganizationRelation,
		/// Person, Tenant.
		/// </summary>
		INavigationPropertySingleInfo Organization { get; }
		
		INavigationPropertySingleInfo OrganizationRelation { get; }
		
		INavigationPropertySingleInfo Person { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IPerson_OrganizationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Person_Organization> ByOrganizationID { get; }			
		/// <summary>
		/// OrganizationRelationID alone uses the nullable reference query type; the organization,
		/// person and tenant lookups use the non-nullable one.
		/// </summary>
		EntityReferenceNullableQueryType<Person_Organization> ByOrganizationRelationID { get; }			
		EntityReferenceQueryType<Person_Organization> ByPersonID { get; }			
		EntityReferenceQueryType<Person_Organization> ByTenantID { get; }
	}
}
