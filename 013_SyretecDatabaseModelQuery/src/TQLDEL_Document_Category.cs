/*
 * Declares four loaders for DEL_Document_Category rows, for the query types all, byID,
 * byDocumentID and byTenantID, all bound to IDocMgmtDbContainerDefault. The attribute marks each
 * class, and its Register method adds it under the name "DEL_Document_Category.<query type>". On
 * Load, the requested paths become includes before the query type's condition filters the rows.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// Load rejects queries of any other entity or query type, so the names given to the base and
	/// to Register must match.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_Categoryall : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_Document_Category loaders all read the DEL_Document_Category set; the query type applies its condition.
		/// </summary>
		public TQLDEL_Document_Categoryall() : base("DEL_Document_Category", "all", (c) => c.DEL_Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under "DEL_Document_Category.all".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_Categoryall>(c, "DEL_Document_Category", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_CategorybyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Document_CategorybyID() : base("DEL_Document_Category", "byID", (c) => c.DEL_Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_CategorybyID>(c, "DEL_Document_Category", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_CategorybyDocumentID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byDocumentID condition and its parameter come from the query type; the loader itself
		/// adds no filter.
		/// </summary>
		public TQLDEL_Document_CategorybyDocumentID() : base("DEL_Document_Category", "byDocumentID", (c) => c.DEL_Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_CategorybyDocumentID>(c, "DEL_Document_Category", "byDocumentID");
		}
	}
	/// <summary>
	/// Rows are read without change tracking, so only the navigations named by the requested paths
	/// are filled.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_CategorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Document_CategorybyTenantID() : base("DEL_Document_Category", "byTenantID", (c) => c.DEL_Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// These two strings must stay identical to the ones passed to the base constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_CategorybyTenantID>(c, "DEL_Document_Category", "byTenantID");
		}
	}
}
