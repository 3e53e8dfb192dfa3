/*
 * Three query loaders for CommunicationChannel, named all, byID and byTenantID, each reading from
 * the CommunicationChannels set of IDocMgmtDbContainerDefault. Each class pairs two parts. Its
 * parameterless constructor gives the base its entity name, query name and set selector. Its
 * static Register passes the class as a type argument, plus the same two names, to
 * ContainerRegistrationHelperEfcore.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLCommunicationChannelall : EntityQueryLoader<Syretec.Database.Entities.CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCommunicationChannelall() : base("CommunicationChannel", "all", (c) => c.CommunicationChannels)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCommunicationChannelall>(c, "CommunicationChannel", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLCommunicationChannelbyID : EntityQueryLoader<Syretec.Database.Entities.CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCommunicationChannelbyID() : base("CommunicationChannel", "byID", (c) => c.CommunicationChannels)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCommunicationChannelbyID>(c, "CommunicationChannel", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLCommunicationChannelbyTenantID : EntityQueryLoader<Syretec.Database.Entities.CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCommunicationChannelbyTenantID() : base("CommunicationChannel", "byTenantID", (c) => c.CommunicationChannels)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The "byTenantID" string appears both here and in the constructor. Editing one
			// without the other gives the base and the registration different query names.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCommunicationChannelbyTenantID>(c, "CommunicationChannel", "byTenantID");
		}
	}
}
