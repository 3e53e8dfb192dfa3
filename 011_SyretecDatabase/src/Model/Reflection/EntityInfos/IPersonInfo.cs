/*
 * Exposes reflection metadata for the Person entity. Scalar descriptors cover first and last name,
 * title, description, audit, row-version and tenant columns. It has a single Tenant navigation,
 * three list navigations, and a query-types set whose only lookup is by tenant.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IPersonInfo : IEntityInfo
	{
		new IPersonQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo FirstName { get; }
		
		IScalarPropertyInfo LastName { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }
		
		IScalarPropertyInfo Title { get; }

		INavigationPropertySingleInfo Tenant { get; }

		/// <summary>
		/// The list navigations CommunicationChannels, Locations and Organizations have no ID
		/// column on Person itself, unlike Tenant, which pairs with TenantID.
		/// </summary>
		INavigationPropertyListInfo CommunicationChannels { get; }
		
		INavigationPropertyListInfo Locations { get; }
		
		INavigationPropertyListInfo Organizations { get; }
		
	}
	
	public partial interface IPersonQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Person> ByTenantID { get; }
	}
}
