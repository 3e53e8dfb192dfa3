/*
 * Exposes reflection metadata for the OrganizationCommunicationChannelRelation entity. The entity
 * holds only name, description, audit, row-version and tenant columns, and it is described by
 * scalar descriptors, a Tenant navigation and a by-tenant query type.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IOrganizationCommunicationChannelRelationInfo : IEntityInfo
	{
		new IOrganizationCommunicationChannelRelationQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo Name { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IOrganizationCommunicationChannelRelationQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		/// <summary>
		/// Generic over the entity type, so filtering by tenant is typed to
		/// OrganizationCommunicationChannelRelation rows.
		/// </summary>
		EntityReferenceQueryType<OrganizationCommunicationChannelRelation> ByTenantID { get; }
	}
}
