/*
 * Registers five query loaders for the DEL_Person_CommunicationChannel entity with the composition
 * container, each class tied to one key string. Every constructor gives the base class the same
 * entity name and the same selector, which reads the DEL_Person_CommunicationChannel member of the
 * IDocMgmtDbContainerDefault container. The loaders therefore differ only in key and class name.
 * Each static Register method repeats that entity name and key and passes its own class as the
 * type argument to the helper.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


/// <summary>
/// DEL_Person_CommunicationChannel, with the underscore, is a separate entity type from
/// DEL_PersonCommunicationChannelRelation and is read from its own container member.
/// </summary>
[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_CommunicationChannelall : EntityQueryLoader<DEL_Person_CommunicationChannel, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Person_CommunicationChannelall() : base("DEL_Person_CommunicationChannel", "all", c => c.DEL_Person_CommunicationChannel) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_CommunicationChannelall>(c, "DEL_Person_CommunicationChannel", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_CommunicationChannelbyID : EntityQueryLoader<DEL_Person_CommunicationChannel, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Person_CommunicationChannelbyID() : base("DEL_Person_CommunicationChannel", "byID", c => c.DEL_Person_CommunicationChannel) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_CommunicationChannelbyID>(c, "DEL_Person_CommunicationChannel", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_CommunicationChannelbyDelCommunicationChannelID : EntityQueryLoader<DEL_Person_CommunicationChannel, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// As with byPersonID, the lambda selects the whole set here rather than filtering by the ID
	/// the key names.
	/// </summary>
	public TQLDEL_Person_CommunicationChannelbyDelCommunicationChannelID() : base("DEL_Person_CommunicationChannel", "byDelCommunicationChannelID", c => c.DEL_Person_CommunicationChannel) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_CommunicationChannelbyDelCommunicationChannelID>(c, "DEL_Person_CommunicationChannel", "byDelCommunicationChannelID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_CommunicationChannelbyPersonID : EntityQueryLoader<DEL_Person_CommunicationChannel, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// Copying a loader to add a new key means changing the class name, both key strings and the
	/// type argument to Register. If the copied type argument is left unchanged, Register would
	/// register the original class under the new key.
	/// </summary>
	public TQLDEL_Person_CommunicationChannelbyPersonID() : base("DEL_Person_CommunicationChannel", "byPersonID", c => c.DEL_Person_CommunicationChannel) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_CommunicationChannelbyPersonID>(c, "DEL_Person_CommunicationChannel", "byPersonID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_CommunicationChannelbyTenantID : EntityQueryLoader<DEL_Person_CommunicationChannel, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Person_CommunicationChannelbyTenantID() : base("DEL_Person_CommunicationChannel", "byTenantID", c => c.DEL_Person_CommunicationChannel) {}

	/// <summary>
	/// Register is a static call, independent of any loader instance, and supplies this class under
	/// the key byTenantID.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_CommunicationChannelbyTenantID>(c, "DEL_Person_CommunicationChannel", "byTenantID");
}
