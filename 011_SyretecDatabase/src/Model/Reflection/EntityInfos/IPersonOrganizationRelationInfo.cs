/*
 * Exposes reflection metadata for the PersonOrganizationRelation entity. It has scalar descriptors
 * for name, description, audit, row-version and tenant columns, a Tenant navigation, and a
 * by-tenant query type.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IPersonOrganizationRelationInfo : IEntityInfo
	{
		new IPersonOrganizationRelationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo Name { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IPersonOrganizationRelationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		/// <summary>
		/// The sole query type, typed so results are PersonOrganizationRelation rows.
		/// </summary>
		EntityReferenceQueryType<PersonOrganizationRelation> ByTenantID { get; }
	}
}
