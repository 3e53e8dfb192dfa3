/*
 * Three query loaders for DEL_CommunicationChannel, named all, byID and byTenantID, the same three
 * names used for CommunicationChannel. Each constructor selects the DEL_CommunicationChannel
 * property of IDocMgmtDbContainerDefault. Each static Register method registers its own type,
 * under the same entity and query names, through ContainerRegistrationHelperEfcore.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CommunicationChannelall : EntityQueryLoader<Syretec.Database.Entities.DEL_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CommunicationChannelall() : base("DEL_CommunicationChannel", "all", (c) => c.DEL_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CommunicationChannelall>(c, "DEL_CommunicationChannel", "all");
		}
	}
	/// <summary>
	/// byID gets no key value or filter of its own here. The constructor supplies only the names
	/// and the whole-set selector, just as the all loader does.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CommunicationChannelbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CommunicationChannelbyID() : base("DEL_CommunicationChannel", "byID", (c) => c.DEL_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CommunicationChannelbyID>(c, "DEL_CommunicationChannel", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CommunicationChannelbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CommunicationChannelbyTenantID() : base("DEL_CommunicationChannel", "byTenantID", (c) => c.DEL_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registered under the same entity name as the other two loaders in this file.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CommunicationChannelbyTenantID>(c, "DEL_CommunicationChannel", "byTenantID");
		}
	}
}
