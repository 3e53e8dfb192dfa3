/*
 * Provides four loaders over DEL_Document_Person: all, byID, byDocumentID and byTenantID. Each
 * passes its base the entity name, its own query name and c => c.DEL_Document_Person. Each
 * Register call passes the class and the same pair to ContainerRegistrationHelperEfcore, so the
 * name strings sit in two places per class and must change together.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_Personall : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_Document_Person loaders all read the DEL_Document_Person set; the query type applies its condition.
		/// </summary>
		public TQLDEL_Document_Personall() : base("DEL_Document_Person", "all", (c) => c.DEL_Document_Person)
		{
		}
		/// <summary>
		/// Register is static and needs no instance; it forwards the container c it receives.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The strings match the constructor; a mismatch would register the loader under a name
			// it does not report itself.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_Personall>(c, "DEL_Document_Person", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_PersonbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The set and the entity name are the same as for the all loader, and the query name is
		/// "byID".
		/// </summary>
		public TQLDEL_Document_PersonbyID() : base("DEL_Document_Person", "byID", (c) => c.DEL_Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_PersonbyID>(c, "DEL_Document_Person", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_PersonbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Only the query name, "byDocumentID", differs from the sibling loaders.
		/// </summary>
		public TQLDEL_Document_PersonbyDocumentID() : base("DEL_Document_Person", "byDocumentID", (c) => c.DEL_Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_PersonbyDocumentID>(c, "DEL_Document_Person", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_PersonbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant-scoped loader reads the same DEL_Document_Person set.
		/// </summary>
		public TQLDEL_Document_PersonbyTenantID() : base("DEL_Document_Person", "byTenantID", (c) => c.DEL_Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_PersonbyTenantID>(c, "DEL_Document_Person", "byTenantID");
		}
	}
}
