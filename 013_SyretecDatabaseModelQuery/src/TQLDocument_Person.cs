/*
 * Declares four loaders for Document_Person: all, byID, byDocumentID and byPersonID. Unlike
 * several neighbouring sets, there is no byTenantID loader among them. Each constructor passes
 * "Document_Person", a query name and c => c.Document_Person to EntityQueryLoader, and each
 * Register repeats the name pair for ContainerRegistrationHelperEfcore.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_Personall : EntityQueryLoader<Syretec.Database.Entities.Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Document_Person loaders all read the Document_Person set; the query type applies its condition.
		/// </summary>
		public TQLDocument_Personall() : base("Document_Person", "all", (c) => c.Document_Person)
		{
		}
		/// <summary>
		/// The method forwards the container c with this class as the type argument.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers the all loader under the same pair its constructor uses.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_Personall>(c, "Document_Person", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_PersonbyID : EntityQueryLoader<Syretec.Database.Entities.Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// This loader reads the same set as the all loader, with "byID" as its query name.
		/// </summary>
		public TQLDocument_PersonbyID() : base("Document_Person", "byID", (c) => c.Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_PersonbyID>(c, "Document_Person", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_PersonbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byDocumentID loader uses the same selector and entity name.
		/// </summary>
		public TQLDocument_PersonbyDocumentID() : base("Document_Person", "byDocumentID", (c) => c.Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_PersonbyDocumentID>(c, "Document_Person", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_PersonbyPersonID : EntityQueryLoader<Syretec.Database.Entities.Document_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byPersonID loader reads Document_Person under its own name.
		/// </summary>
		public TQLDocument_PersonbyPersonID() : base("Document_Person", "byPersonID", (c) => c.Document_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// "byPersonID" must match the constructor's spelling.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_PersonbyPersonID>(c, "Document_Person", "byPersonID");
		}
	}
}
