/*
 * Declares three loaders for PersonCommunicationChannelRelation, all, byID and byTenantID, each
 * selecting c => c.PersonCommunicationChannelRelations. The entity name string is the singular
 * type name, while the set property is plural. Each static Register passes its class and the
 * constructor's name pair to ContainerRegistrationHelperEfcore, so a query rename has to be made
 * in both calls.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonCommunicationChannelRelationall : EntityQueryLoader<Syretec.Database.Entities.PersonCommunicationChannelRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The PersonCommunicationChannelRelation loaders all read the PersonCommunicationChannelRelations set; the query type applies its condition.
		/// </summary>
		public TQLPersonCommunicationChannelRelationall() : base("PersonCommunicationChannelRelation", "all", (c) => c.PersonCommunicationChannelRelations)
		{
		}
		/// <summary>
		/// The method forwards the container c together with this class as the type argument.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The pair must equal the constructor's "PersonCommunicationChannelRelation" and
			// "all".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonCommunicationChannelRelationall>(c, "PersonCommunicationChannelRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonCommunicationChannelRelationbyID : EntityQueryLoader<Syretec.Database.Entities.PersonCommunicationChannelRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byID loader reads the same plural set as the all loader.
		/// </summary>
		public TQLPersonCommunicationChannelRelationbyID() : base("PersonCommunicationChannelRelation", "byID", (c) => c.PersonCommunicationChannelRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this class under the name "byID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonCommunicationChannelRelationbyID>(c, "PersonCommunicationChannelRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonCommunicationChannelRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.PersonCommunicationChannelRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader shares the selector, and its query name is "byTenantID".
		/// </summary>
		public TQLPersonCommunicationChannelRelationbyTenantID() : base("PersonCommunicationChannelRelation", "byTenantID", (c) => c.PersonCommunicationChannelRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The strings repeat the constructor's pair for this class.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonCommunicationChannelRelationbyTenantID>(c, "PersonCommunicationChannelRelation", "byTenantID");
		}
	}
}
