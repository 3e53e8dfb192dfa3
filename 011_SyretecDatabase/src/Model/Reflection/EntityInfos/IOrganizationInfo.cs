/*
 * Exposes reflection metadata for the Organization entity. Scalar descriptors cover its columns,
 * including both Name and FullName. It has a single Tenant navigation, two list navigations and a
 * query-types set whose only lookup is by tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IOrganizationInfo : IEntityInfo
	{
		new IOrganizationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo FullName { get; }
		
		IScalarPropertyInfo Name { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		INavigationPropertySingleInfo Tenant { get; }

		/// <summary>
		/// CommunicationChannels and Locations are list navigations, unlike the single-valued
		/// Tenant descriptor above, and they have no matching ID column.
		/// </summary>
		INavigationPropertyListInfo CommunicationChannels { get; }
		
		INavigationPropertyListInfo Locations { get; }
		
	}
	
	public partial interface IOrganizationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Organization> ByTenantID { get; }
	}
}
