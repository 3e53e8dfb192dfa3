/*
 * Sets up four query loaders for the DEL_PersonOrganizationRelation entity and registers each with
 * the composition container. Every loader is a subclass of EntityQueryLoader closed over that
 * entity and IDocMgmtDbContainerDefault. Each passes its base the entity name, its key and a
 * selector for the DEL_PersonOrganizationRelation set. Register repeats the name and key when
 * handing the class type to ContainerRegistrationHelperEfcore.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


/// <summary>
/// The class-level attribute and the attributed static Register method come as a pair on each
/// loader in this file.
/// </summary>
[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonOrganizationRelationall : EntityQueryLoader<DEL_PersonOrganizationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonOrganizationRelationall() : base("DEL_PersonOrganizationRelation", "all", c => c.DEL_PersonOrganizationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonOrganizationRelationall>(c, "DEL_PersonOrganizationRelation", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonOrganizationRelationbyID : EntityQueryLoader<DEL_PersonOrganizationRelation, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// Changing the entity here means updating the generic argument, the name string and the
	/// lambda's member together, since all three name DEL_PersonOrganizationRelation.
	/// </summary>
	public TQLDEL_PersonOrganizationRelationbyID() : base("DEL_PersonOrganizationRelation", "byID", c => c.DEL_PersonOrganizationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonOrganizationRelationbyID>(c, "DEL_PersonOrganizationRelation", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonOrganizationRelationbyDeletedItemID : EntityQueryLoader<DEL_PersonOrganizationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonOrganizationRelationbyDeletedItemID() : base("DEL_PersonOrganizationRelation", "byDeletedItemID", c => c.DEL_PersonOrganizationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonOrganizationRelationbyDeletedItemID>(c, "DEL_PersonOrganizationRelation", "byDeletedItemID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonOrganizationRelationbyTenantID : EntityQueryLoader<DEL_PersonOrganizationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonOrganizationRelationbyTenantID() : base("DEL_PersonOrganizationRelation", "byTenantID", c => c.DEL_PersonOrganizationRelation) {}

	/// <summary>
	/// Example: this registration uses the pair ("DEL_PersonOrganizationRelation", "byTenantID"),
	/// identical to the constructor's arguments.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonOrganizationRelationbyTenantID>(c, "DEL_PersonOrganizationRelation", "byTenantID");
}
