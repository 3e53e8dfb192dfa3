/*
 * Declares four query loaders for DEL_Document_KeyWord rows, named all, byID, byDocumentID and
 * byTenantID, each an EntityQueryLoader over IDocMgmtDbContainerDefault. Every constructor passes
 * the same entity name and the same selector, c => c.DEL_Document_KeyWord, so the loaders differ
 * only in their query name. Each static Register passes its own class and the same two strings to
 * ContainerRegistrationHelperEfcore, so the constructor and Register must be changed together.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_KeyWordall : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_Document_KeyWord loaders all read the DEL_Document_KeyWord set; the query type applies its condition.
		/// </summary>
		public TQLDEL_Document_KeyWordall() : base("DEL_Document_KeyWord", "all", (c) => c.DEL_Document_KeyWord)
		{
		}
		/// <summary>
		/// The attribute sits on the static Register method, while ContainerRegistrationInfoClass
		/// sits on the class itself.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument is this class, and the two strings repeat the constructor's pair;
			// if only one side is renamed, the registered name and the loader's own name stop
			// matching.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_KeyWordall>(c, "DEL_Document_KeyWord", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_KeyWordbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// No filter is written here: the selector returns the whole DEL_Document_KeyWord set,
		/// exactly as the all loader does, and only "byID" tells the two apart.
		/// </summary>
		public TQLDEL_Document_KeyWordbyID() : base("DEL_Document_KeyWord", "byID", (c) => c.DEL_Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_KeyWordbyID>(c, "DEL_Document_KeyWord", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_KeyWordbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The name "byDocumentID" is the only part that separates this loader from its siblings.
		/// </summary>
		public TQLDEL_Document_KeyWordbyDocumentID() : base("DEL_Document_KeyWord", "byDocumentID", (c) => c.DEL_Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_KeyWordbyDocumentID>(c, "DEL_Document_KeyWord", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Document_KeyWordbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader uses the same set and differs only in its name, "byTenantID".
		/// </summary>
		public TQLDEL_Document_KeyWordbyTenantID() : base("DEL_Document_KeyWord", "byTenantID", (c) => c.DEL_Document_KeyWord)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Document_KeyWordbyTenantID>(c, "DEL_Document_KeyWord", "byTenantID");
		}
	}
}
