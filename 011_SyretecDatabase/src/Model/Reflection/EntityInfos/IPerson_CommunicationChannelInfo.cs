/*
 * Exposes reflection metadata for the Person_CommunicationChannel link entity. Its foreign-key
 * columns point to a person, a communication channel, a channel relation and a tenant. Each key
 * has a scalar descriptor, a single navigation descriptor of the same stem and a by-ID query type.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IPerson_CommunicationChannelInfo : IEntityInfo
	{
		new IPerson_CommunicationChannelQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		/// <summary>
		/// CommunicationChannelID and PersonID are the two ends of the link;
		/// CommunicationChannelRelationID qualifies it.
		/// </summary>
		IScalarPropertyInfo CommunicationChannelID { get; }
		
		IScalarPropertyInfo CommunicationChannelRelationID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo PersonID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// One single navigation per ID column above, in the same order.
		/// </summary>
		INavigationPropertySingleInfo CommunicationChannel { get; }
		
		INavigationPropertySingleInfo CommunicationChannelRelation { get; }
		
		INavigationPropertySingleInfo Person { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IPerson_CommunicationChannelQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<Person_CommunicationChannel> ByCommunicationChannelID { get; }			
		/// <summary>
		/// Only this relation key uses the nullable reference query type; the channel, person and
		/// tenant lookups use the non-nullable one.
		/// </summary>
		EntityReferenceNullableQueryType<Person_CommunicationChannel> ByCommunicationChannelRelationID { get; }			
		EntityReferenceQueryType<Person_CommunicationChannel> ByPersonID { get; }			
		EntityReferenceQueryType<Person_CommunicationChannel> ByTenantID { get; }
	}
}
