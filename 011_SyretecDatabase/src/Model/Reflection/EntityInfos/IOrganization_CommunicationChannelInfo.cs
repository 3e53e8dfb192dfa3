/*
 * Exposes reflection metadata for the Organization_CommunicationChannel link entity. Its
 * foreign-key columns point to an organization, a communication channel, a channel relation and a
 * tenant. Each key has a scalar descriptor, a matching single navigation descriptor and a by-ID
 * query type, so every reference can be both navigated and filtered.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IOrganization_CommunicationChannelInfo : IEntityInfo
	{
		new IOrganization_CommunicationChannelQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		/// <summary>
		/// CommunicationChannelID and OrganizationID are the two ends of the link;
		/// CommunicationChannelRelationID qualifies it.
		/// </summary>
		IScalarPropertyInfo CommunicationChannelID { get; }
		
		IScalarPropertyInfo CommunicationChannelRelationID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo OrganizationID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// Each single navigation here pairs with the ID column of the same stem listed above.
		/// </summary>
		INavigationPropertySingleInfo CommunicationChannel { get; }
		
		INavigationPropertySingleInfo CommunicationChannelRelation { get; }
		
		INavigationPropertySingleInfo Organization { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IOrganization_CommunicationChannelQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Organization_CommunicationChannel> ByCommunicationChannelID { get; }			
		/// <summary>
		/// This is the only lookup using the nullable reference query type; the other three use the
		/// non-nullable variant, so filtering on this key is typed differently.
		/// </summary>
		EntityReferenceNullableQueryType<Organization_CommunicationChannel> ByCommunicationChannelRelationID { get; }			
		EntityReferenceQueryType<Organization_CommunicationChannel> ByOrganizationID { get; }			
		EntityReferenceQueryType<Organization_CommunicationChannel> ByTenantID { get; }
	}
}
