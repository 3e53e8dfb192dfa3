/*
 * Declares five loaders for Document_KeyWord: all, byID, byDocumentID, byKeyWordID and byTenantID.
 * These use the Document_KeyWord entity and set, which are separate from the DEL_Document_KeyWord
 * loaders. Each constructor passes its base the entity name, a query name and c =>
 * c.Document_KeyWord, and each Register repeats that pair for ContainerRegistrationHelperEfcore.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_KeyWordall : EntityQueryLoader<Syretec.Database.Entities.Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Document_KeyWord loaders all read the Document_KeyWord set; the query type applies its condition.
		/// </summary>
		public TQLDocument_KeyWordall() : base("Document_KeyWord", "all", (c) => c.Document_KeyWord)
		{
		}
		/// <summary>
		/// Register forwards the container c together with this class.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// These strings are the same as the constructor's; changing one without the other
			// splits the loader's name from its registration.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_KeyWordall>(c, "Document_KeyWord", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_KeyWordbyID : EntityQueryLoader<Syretec.Database.Entities.Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The set is the same as the all loader's; only "byID" differs.
		/// </summary>
		public TQLDocument_KeyWordbyID() : base("Document_KeyWord", "byID", (c) => c.Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_KeyWordbyID>(c, "Document_KeyWord", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_KeyWordbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads Document_KeyWord under the query name "byDocumentID".
		/// </summary>
		public TQLDocument_KeyWordbyDocumentID() : base("Document_KeyWord", "byDocumentID", (c) => c.Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_KeyWordbyDocumentID>(c, "Document_KeyWord", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_KeyWordbyKeyWordID : EntityQueryLoader<Syretec.Database.Entities.Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byKeyWordID loader has the same selector and entity name as its siblings.
		/// </summary>
		public TQLDocument_KeyWordbyKeyWordID() : base("Document_KeyWord", "byKeyWordID", (c) => c.Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The name "byKeyWordID" here must match the constructor's spelling.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_KeyWordbyKeyWordID>(c, "Document_KeyWord", "byKeyWordID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_KeyWordbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same Document_KeyWord set.
		/// </summary>
		public TQLDocument_KeyWordbyTenantID() : base("Document_KeyWord", "byTenantID", (c) => c.Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_KeyWordbyTenantID>(c, "Document_KeyWord", "byTenantID");
		}
	}
}
