/*
 * Exposes reflection metadata for the KeyWord entity. It pairs scalar descriptors for its columns
 * with a Tenant navigation descriptor and a query-types object that offers only a by-tenant
 * lookup.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IKeyWordInfo : IEntityInfo
	{
		/// <summary>
		/// Hides the base QueryTypes with the KeyWord-specific set.
		/// </summary>
		new IKeyWordQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo Name { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IKeyWordQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<KeyWord> ByTenantID { get; }
	}
}
