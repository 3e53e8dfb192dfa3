/*
 * Registers four query loaders for the DEL_Organization_Location entity with the composition
 * container, one class per key string. Each constructor gives the base class three things: the
 * entity name, its key, and a selector that reads the DEL_Organization_Location member of the
 * IDocMgmtDbContainerDefault container. Each static Register method repeats that same name and key
 * when it registers the class's own type. The loaders share no state and differ only in key string
 * and class name.
 */
namespace Syretec.Database.Model.Query;
#pragma warning disable 8618

using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Composition;


/// <summary>
/// Being internal, the class cannot be named outside its assembly, so Register hands the type to
/// the helper as a generic argument instead.
/// </summary>
[ContainerRegistrationInfoClass]
internal class TQLDEL_Organization_LocationbyID : EntityQueryLoader<DEL_Organization_Location, IDocMgmtDbContainerDefault>
{
	/// <summary>
	/// The selector returns the whole DEL_Organization_Location set, and nothing in this class
	/// filters by ID.
	/// </summary>
	public TQLDEL_Organization_LocationbyID() : base("DEL_Organization_Location", "byID", c => c.DEL_Organization_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_LocationbyID>(c, "DEL_Organization_Location", "byID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Organization_LocationbyDelLocationID : EntityQueryLoader<DEL_Organization_Location, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Organization_LocationbyDelLocationID() : base("DEL_Organization_Location", "byDelLocationID", c => c.DEL_Organization_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_LocationbyDelLocationID>(c, "DEL_Organization_Location", "byDelLocationID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Organization_LocationbyOrganizationID : EntityQueryLoader<DEL_Organization_Location, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Organization_LocationbyOrganizationID() : base("DEL_Organization_Location", "byOrganizationID", c => c.DEL_Organization_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_LocationbyOrganizationID>(c, "DEL_Organization_Location", "byOrganizationID");
}


[ContainerRegistrationInfoClass]
internal class TQLDEL_Organization_LocationbyTenantID : EntityQueryLoader<DEL_Organization_Location, IDocMgmtDbContainerDefault>
{
	public TQLDEL_Organization_LocationbyTenantID() : base("DEL_Organization_Location", "byTenantID", c => c.DEL_Organization_Location) {}

	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_LocationbyTenantID>(c, "DEL_Organization_Location", "byTenantID");
}
