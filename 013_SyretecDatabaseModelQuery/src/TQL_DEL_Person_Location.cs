/*
 * Registers three query loaders for the DEL_Person_Location entity with the composition container,
 * each keyed by its own string. Each loader passes its base the entity name, its key and a
 * selector for the DEL_Person_Location set on the IDocMgmtDbContainerDefault container. Register
 * then repeats the name and key for its own class type.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_Locationall : EntityQueryLoader<DEL_Person_Location, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// DEL_Person_Location is distinct from DEL_PersonLocationRelation, and the selector reads the
	/// member with the underscore form.
	/// </summary>
	public TQLDEL_Person_Locationall() : base("DEL_Person_Location", "all", c => c.DEL_Person_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_Locationall>(c, "DEL_Person_Location", "all");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_LocationbyID : EntityQueryLoader<DEL_Person_Location, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Person_LocationbyID() : base("DEL_Person_Location", "byID", c => c.DEL_Person_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_LocationbyID>(c, "DEL_Person_Location", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Person_LocationbyDelLocationID : EntityQueryLoader<DEL_Person_Location, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Person_LocationbyDelLocationID() : base("DEL_Person_Location", "byDelLocationID", c => c.DEL_Person_Location) {}

	/// <summary>
	/// This registration uses the pair ("DEL_Person_Location", "byDelLocationID"), the same values
	/// the constructor passes.
	/// </summary>
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_LocationbyDelLocationID>(c, "DEL_Person_Location", "byDelLocationID");
}
