/*
 * Declares eleven loaders for StorageLocationDirectory, each an EntityQueryLoader over
 * IDocMgmtDbContainerDefault. Every constructor passes the entity name, its own query type string
 * and the container's StorageLocationDirectories selector to the base class. Every static Register
 * hands ContainerRegistrationHelperEfcore the class type along with the same entity name and query
 * type. The classes are internal, hold no fields and override nothing, so code outside this
 * assembly cannot name them and reaches them through what Register sets up.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// All eleven constructors use this same StorageLocationDirectories selector, so a new loader
	/// for this entity would copy it unchanged.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectoryall : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The StorageLocationDirectory loaders all read the StorageLocationDirectories set; the query type applies its condition.
		/// </summary>
		public TQLStorageLocationDirectoryall() : base("StorageLocationDirectory", "all", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The entity name and "all" repeat the base constructor's strings. Both calls have to
			// change together.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectoryall>(c, "StorageLocationDirectory", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as "all"; the "byID" string is what sets this class apart.
		/// </summary>
		public TQLStorageLocationDirectorybyID() : base("StorageLocationDirectory", "byID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument is this class, so the helper registers exactly this loader under
			// "byID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyID>(c, "StorageLocationDirectory", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentCategoryID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byDocumentCategoryID" is an ordinary string, unchecked by the compiler. A typo here
		/// builds fine and produces a different query type.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentCategoryID() : base("StorageLocationDirectory", "byDocumentCategoryID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under the same entity name and query type the constructor passes.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentCategoryID>(c, "StorageLocationDirectory", "byDocumentCategoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentKeyWordID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the full StorageLocationDirectories set through the shared selector and is told
		/// apart by "byDocumentKeyWordID", spelled with a capital W.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentKeyWordID() : base("StorageLocationDirectory", "byDocumentKeyWordID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The string pair matches the constructor call above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentKeyWordID>(c, "StorageLocationDirectory", "byDocumentKeyWordID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentKindID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byDocumentKindID" with the shared selector. No field or override here changes
		/// what is read.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentKindID() : base("StorageLocationDirectory", "byDocumentKindID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentKindID>(c, "StorageLocationDirectory", "byDocumentKindID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentOrganizationID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The "byDocumentOrganizationID" loader differs from its neighbours only in this string
		/// and its class name.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentOrganizationID() : base("StorageLocationDirectory", "byDocumentOrganizationID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The generic argument names this class for the "byDocumentOrganizationID" pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentOrganizationID>(c, "StorageLocationDirectory", "byDocumentOrganizationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentPersonID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byDocumentPersonID" with the same selector as every other loader in this group.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentPersonID() : base("StorageLocationDirectory", "byDocumentPersonID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentPersonID>(c, "StorageLocationDirectory", "byDocumentPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyDocumentPropDetDateID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byDocumentPropDetDateID" is used as written here and in Register below; the two
		/// spellings have to match exactly.
		/// </summary>
		public TQLStorageLocationDirectorybyDocumentPropDetDateID() : base("StorageLocationDirectory", "byDocumentPropDetDateID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyDocumentPropDetDateID>(c, "StorageLocationDirectory", "byDocumentPropDetDateID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyParentID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byParentID" reads from the same StorageLocationDirectories set as the rest; this class
		/// adds nothing beyond the query type string.
		/// </summary>
		public TQLStorageLocationDirectorybyParentID() : base("StorageLocationDirectory", "byParentID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under the entity name and "byParentID", the same pair the constructor
			// gives the base class.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyParentID>(c, "StorageLocationDirectory", "byParentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyStorageLocationID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byStorageLocationID" with the shared selector and adds no code.
		/// </summary>
		public TQLStorageLocationDirectorybyStorageLocationID() : base("StorageLocationDirectory", "byStorageLocationID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyStorageLocationID>(c, "StorageLocationDirectory", "byStorageLocationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationDirectorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set as the other ten and passes "byTenantID".
		/// </summary>
		public TQLStorageLocationDirectorybyTenantID() : base("StorageLocationDirectory", "byTenantID", (c) => c.StorageLocationDirectories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the same entity name and query type as the constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationDirectorybyTenantID>(c, "StorageLocationDirectory", "byTenantID");
		}
	}
}
