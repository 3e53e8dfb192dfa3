/*
 * Registers four query loaders over the DEL_Person entity, each under its own key string. Every
 * loader passes its base the same entity name and the same selector on the
 * IDocMgmtDbContainerDefault container. The key string and the class name are the only things that
 * vary.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


[ContainerRegistrationInfoClass]
internal class TQLDEL_Personall : EntityQueryLoader<DEL_Person, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// The parameterless constructor fixes all three values, so an instance carries nothing beyond
	/// what the base class receives here.
	/// </summary>
	public TQLDEL_Personall() : base("DEL_Person", "all", c => c.DEL_Person) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Personall>(c, "DEL_Person", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonbyID : EntityQueryLoader<DEL_Person, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonbyID() : base("DEL_Person", "byID", c => c.DEL_Person) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonbyID>(c, "DEL_Person", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonbyDeletedItemID : EntityQueryLoader<DEL_Person, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonbyDeletedItemID() : base("DEL_Person", "byDeletedItemID", c => c.DEL_Person) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonbyDeletedItemID>(c, "DEL_Person", "byDeletedItemID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_PersonbyTenantID : EntityQueryLoader<DEL_Person, IDocMgmtDbContainerDefault>
{
	public TQLDEL_PersonbyTenantID() : base("DEL_Person", "byTenantID", c => c.DEL_Person) {}

	/// <summary>
	/// Example: this class registers under the pair ("DEL_Person", "byTenantID"), the same pair its
	/// constructor passes. Renaming the key means changing both strings and the class name suffix
	/// together.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_PersonbyTenantID>(c, "DEL_Person", "byTenantID");
}
