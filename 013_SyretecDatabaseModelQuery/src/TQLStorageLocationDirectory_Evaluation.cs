/*
 * Declares nine loaders for StorageLocationDirectory_Evaluation, each an EntityQueryLoader over
 * the IDocMgmtDbContainerDefault container. Each constructor passes the entity name, a query type
 * string and the container's StorageLocationDirectory_Evaluation selector. Each static Register
 * gives ContainerRegistrationHelperEfcore the class type under the same two strings. The Document
 * query types repeat those of the StorageLocationDirectory loaders, and
 * byStorageLocationDirectoryID takes the place of byParentID and byStorageLocationID. No class
 * keeps state or overrides a member.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The selector property is StorageLocationDirectory_Evaluation, singular and named like the
	/// entity type, unlike the plural StorageLocationDirectories.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_Evaluationall : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The StorageLocationDirectory_Evaluation loaders all read the StorageLocationDirectory_Evaluation set; the query type applies its condition.
		/// </summary>
		public TQLStorageLocationDirectory_Evaluationall() : base("StorageLocationDirectory_Evaluation", "all", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Entity name and "all" are kept identical to the base call, so the registered pair
			// and the loader's own pair match.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_Evaluationall>(c, "StorageLocationDirectory_Evaluation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as "all"; the "byID" string is the only difference.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyID() : base("StorageLocationDirectory_Evaluation", "byID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument is this class, so the helper registers this exact loader under
			// "byID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyID>(c, "StorageLocationDirectory_Evaluation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyDocumentCategoryID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byDocumentCategoryID" is the same string the StorageLocationDirectory loader uses, but
		/// paired here with a different entity name.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyDocumentCategoryID() : base("StorageLocationDirectory_Evaluation", "byDocumentCategoryID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the same entity name and query type as the constructor call above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyDocumentCategoryID>(c, "StorageLocationDirectory_Evaluation", "byDocumentCategoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyDocumentKeyWordID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The query type keeps the capital W in "byDocumentKeyWordID", matching the
		/// StorageLocationDirectory loader of the same name.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyDocumentKeyWordID() : base("StorageLocationDirectory_Evaluation", "byDocumentKeyWordID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The string pair repeats the constructor's pair, and both calls change together.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyDocumentKeyWordID>(c, "StorageLocationDirectory_Evaluation", "byDocumentKeyWordID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyDocumentKindID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byDocumentKindID" with the shared selector. No code here narrows the set.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyDocumentKindID() : base("StorageLocationDirectory_Evaluation", "byDocumentKindID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyDocumentKindID>(c, "StorageLocationDirectory_Evaluation", "byDocumentKindID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyDocumentOrganizationID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the full StorageLocationDirectory_Evaluation set and is told apart by
		/// "byDocumentOrganizationID" alone.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyDocumentOrganizationID() : base("StorageLocationDirectory_Evaluation", "byDocumentOrganizationID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyDocumentOrganizationID>(c, "StorageLocationDirectory_Evaluation", "byDocumentOrganizationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyDocumentPersonID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byDocumentPersonID" with the same selector as every other loader in this group.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyDocumentPersonID() : base("StorageLocationDirectory_Evaluation", "byDocumentPersonID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyDocumentPersonID>(c, "StorageLocationDirectory_Evaluation", "byDocumentPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyStorageLocationDirectoryID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byStorageLocationDirectoryID" is a plain string with no compile-time link to the
		/// entity, so a typo compiles as a different query type.
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyStorageLocationDirectoryID() : base("StorageLocationDirectory_Evaluation", "byStorageLocationDirectoryID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The generic argument names this class for the "byStorageLocationDirectoryID" pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyStorageLocationDirectoryID>(c, "StorageLocationDirectory_Evaluation", "byStorageLocationDirectoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectory_EvaluationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory_Evaluation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set as the other eight and passes "byTenantID".
		/// </summary>
		public TQLStorageLocationDirectory_EvaluationbyTenantID() : base("StorageLocationDirectory_Evaluation", "byTenantID", (c) => c.StorageLocationDirectory_Evaluation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under the same entity name and query type that the constructor gives
			// EntityQueryLoader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectory_EvaluationbyTenantID>(c, "StorageLocationDirectory_Evaluation", "byTenantID");
		}
	}
}
