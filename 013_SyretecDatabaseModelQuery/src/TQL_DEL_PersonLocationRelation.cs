/*
 * Declares four loaders that register queries on the DEL_PersonLocationRelation entity with the
 * composition container, one class per key. Construction and registration are separate steps. The
 * constructor supplies the base class with the entity name, key and a selector over the
 * IDocMgmtDbContainerDefault container. The static Register method registers the class type under
 * the same name and key without creating an instance.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


/// <summary>
/// The "all" key is registered alongside this entity's ID-based keys, and its selector returns the
/// same unfiltered DEL_PersonLocationRelation set.
/// </summary>
[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonLocationRelationall : EntityQueryLoader<DEL_PersonLocationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonLocationRelationall() : base("DEL_PersonLocationRelation", "all", c => c.DEL_PersonLocationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonLocationRelationall>(c, "DEL_PersonLocationRelation", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonLocationRelationbyID : EntityQueryLoader<DEL_PersonLocationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonLocationRelationbyID() : base("DEL_PersonLocationRelation", "byID", c => c.DEL_PersonLocationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonLocationRelationbyID>(c, "DEL_PersonLocationRelation", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonLocationRelationbyDeletedItemID : EntityQueryLoader<DEL_PersonLocationRelation, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// The selector is the same as its siblings', so the byDeletedItemID string is what
	/// distinguishes this loader.
	/// </summary>
	public TQLDEL_PersonLocationRelationbyDeletedItemID() : base("DEL_PersonLocationRelation", "byDeletedItemID", c => c.DEL_PersonLocationRelation) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonLocationRelationbyDeletedItemID>(c, "DEL_PersonLocationRelation", "byDeletedItemID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonLocationRelationbyTenantID : EntityQueryLoader<DEL_PersonLocationRelation, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonLocationRelationbyTenantID() : base("DEL_PersonLocationRelation", "byTenantID", c => c.DEL_PersonLocationRelation) {}

	/// <summary>
	/// This is the method carrying the ContainerRegisterMethod attribute, matching the
	/// ContainerRegistrationInfoClass attribute on the class.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonLocationRelationbyTenantID>(c, "DEL_PersonLocationRelation", "byTenantID");
}
