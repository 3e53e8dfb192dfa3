/*
 * Defines four loaders for DEL_Document_Organization entities, all, byID, byDocumentID and
 * byTenantID, on the IDocMgmtDbContainerDefault container. Each constructor hands its base the
 * entity name, a query name and the selector c => c.DEL_Document_Organization. Each static
 * Register passes the class type with that same name pair to the EF Core registration helper. None
 * of the classes holds state or overrides anything, so every behaviour beyond naming the set comes
 * from EntityQueryLoader.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_Organizationall : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_Document_Organization loaders all read the DEL_Document_Organization set; the query type applies its condition.
		/// </summary>
		public TQLDEL_Document_Organizationall() : base("DEL_Document_Organization", "all", (c) => c.DEL_Document_Organization)
		{
		}
		/// <summary>
		/// The Register method only forwards the container c it receives, together with this class
		/// and the name pair.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// "DEL_Document_Organization" and "all" must stay identical to the constructor's
			// arguments so that this registration describes this loader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_Organizationall>(c, "DEL_Document_Organization", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_OrganizationbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Both the set and the entity name match the all loader; "byID" is the only difference.
		/// </summary>
		public TQLDEL_Document_OrganizationbyID() : base("DEL_Document_Organization", "byID", (c) => c.DEL_Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers the byID loader under the same pair its constructor passes to the base.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_OrganizationbyID>(c, "DEL_Document_Organization", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_OrganizationbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The selector points at the same DEL_Document_Organization set, and the query name is
		/// "byDocumentID".
		/// </summary>
		public TQLDEL_Document_OrganizationbyDocumentID() : base("DEL_Document_Organization", "byDocumentID", (c) => c.DEL_Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_OrganizationbyDocumentID>(c, "DEL_Document_Organization", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_OrganizationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader follows the same pattern, with "byTenantID" as its query name.
		/// </summary>
		public TQLDEL_Document_OrganizationbyTenantID() : base("DEL_Document_Organization", "byTenantID", (c) => c.DEL_Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_OrganizationbyTenantID>(c, "DEL_Document_Organization", "byTenantID");
		}
	}
}
