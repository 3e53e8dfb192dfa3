/*
 * Exposes reflection metadata for the Location entity. Scalar descriptors cover the address
 * columns (street, house number, postal code, city, country) plus the audit, row-version and
 * tenant columns; there is also a Tenant navigation and a query-types set limited to a by-tenant
 * lookup.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface ILocationInfo : IEntityInfo
	{
		/// <summary>
		/// Hides the base QueryTypes so the Location query set is reachable directly.
		/// </summary>
		new ILocationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo City { get; }
		
		IScalarPropertyInfo Country { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo HouseNumber { get; }
		
		IScalarPropertyInfo PostalCode { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo Street { get; }
		
		IScalarPropertyInfo TenantID { get; }

		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface ILocationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Location> ByTenantID { get; }
	}
}
