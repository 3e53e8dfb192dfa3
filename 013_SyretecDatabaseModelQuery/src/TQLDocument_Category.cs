/*
 * Declares five loaders over Document_Category: all, byID, byCategoryID, byDocumentID and
 * byTenantID. Each constructor passes the entity name, its query name and the selector c =>
 * c.Document_Category to EntityQueryLoader. Each static Register passes the class as the type
 * argument, with the same pair, to ContainerRegistrationHelperEfcore. The classes keep no state,
 * so adding a further query means adding a class of the same shape with a new name in both places.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_Categoryall : EntityQueryLoader<Syretec.Database.Entities.Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Document_Category loaders all read the Document_Category set; the query type applies its condition.
		/// </summary>
		public TQLDocument_Categoryall() : base("Document_Category", "all", (c) => c.Document_Category)
		{
		}
		/// <summary>
		/// The method forwards the registration container c it receives.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers the all loader under the same strings its constructor uses.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_Categoryall>(c, "Document_Category", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_CategorybyID : EntityQueryLoader<Syretec.Database.Entities.Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The selector and entity name match the all loader, and the query name is "byID".
		/// </summary>
		public TQLDocument_CategorybyID() : base("Document_Category", "byID", (c) => c.Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_CategorybyID>(c, "Document_Category", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_CategorybyCategoryID : EntityQueryLoader<Syretec.Database.Entities.Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byCategoryID loader also reads the Document_Category set; the query name is its only
		/// distinguishing value.
		/// </summary>
		public TQLDocument_CategorybyCategoryID() : base("Document_Category", "byCategoryID", (c) => c.Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// "byCategoryID" must be spelled the same here as in the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_CategorybyCategoryID>(c, "Document_Category", "byCategoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_CategorybyDocumentID : EntityQueryLoader<Syretec.Database.Entities.Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// This loader reads the same set, under the query name "byDocumentID".
		/// </summary>
		public TQLDocument_CategorybyDocumentID() : base("Document_Category", "byDocumentID", (c) => c.Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_CategorybyDocumentID>(c, "Document_Category", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_CategorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.Document_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader again reads the Document_Category set.
		/// </summary>
		public TQLDocument_CategorybyTenantID() : base("Document_Category", "byTenantID", (c) => c.Document_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers it under the pair "Document_Category", "byTenantID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_CategorybyTenantID>(c, "Document_Category", "byTenantID");
		}
	}
}
