/*
 * Registers four query loaders for the DEL_PersonCommunicationChannelRelation entity with the
 * composition container. For each loader, the constructor gives the base class the entity name, a
 * key and a lambda that reads the DEL_PersonCommunicationChannelRelation member of the
 * IDocMgmtDbContainerDefault container. The static Register method then passes the loader's own
 * type, plus that same name and key, to ContainerRegistrationHelperEfcore.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


/// <summary>
/// The two generic arguments name the entity type and the container interface the loader works
/// with.
/// </summary>
[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonCommunicationChannelRelationall : EntityQueryLoader<DEL_PersonCommunicationChannelRelation, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// The entity name string is spelled exactly like the container member the lambda reads, so the
	/// name and the selected set point to one entity.
	/// </summary>
	public TQLDEL_PersonCommunicationChannelRelationall() : base("DEL_PersonCommunicationChannelRelation", "all", c => c.DEL_PersonCommunicationChannelRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonCommunicationChannelRelationall>(c, "DEL_PersonCommunicationChannelRelation", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonCommunicationChannelRelationbyID : EntityQueryLoader<DEL_PersonCommunicationChannelRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonCommunicationChannelRelationbyID() : base("DEL_PersonCommunicationChannelRelation", "byID", c => c.DEL_PersonCommunicationChannelRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonCommunicationChannelRelationbyID>(c, "DEL_PersonCommunicationChannelRelation", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonCommunicationChannelRelationbyDeletedItemID : EntityQueryLoader<DEL_PersonCommunicationChannelRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonCommunicationChannelRelationbyDeletedItemID() : base("DEL_PersonCommunicationChannelRelation", "byDeletedItemID", c => c.DEL_PersonCommunicationChannelRelation) {}

	/// <summary>
	/// The method is static and expression-bodied, so registration needs no instance of the loader;
	/// it only forwards the type and the two strings.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonCommunicationChannelRelationbyDeletedItemID>(c, "DEL_PersonCommunicationChannelRelation", "byDeletedItemID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonCommunicationChannelRelationbyTenantID : EntityQueryLoader<DEL_PersonCommunicationChannelRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonCommunicationChannelRelationbyTenantID() : base("DEL_PersonCommunicationChannelRelation", "byTenantID", c => c.DEL_PersonCommunicationChannelRelation) {}

	/// <summary>
	/// As in the other loaders here, the key given to Register is identical to the one in the
	/// constructor. Only the class name and this key set this loader apart from its siblings.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonCommunicationChannelRelationbyTenantID>(c, "DEL_PersonCommunicationChannelRelation", "byTenantID");
}
