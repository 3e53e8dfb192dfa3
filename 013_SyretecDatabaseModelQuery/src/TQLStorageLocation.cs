/*
 * Declares four loaders for StorageLocation, each an EntityQueryLoader over
 * IDocMgmtDbContainerDefault. Each constructor passes the entity name, a query type string and the
 * container's StorageLocations selector. Each static Register hands
 * ContainerRegistrationHelperEfcore the class type with the same two strings. The classes hold no
 * state and add no logic beyond these two calls.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationall : EntityQueryLoader<Syretec.Database.Entities.StorageLocation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The StorageLocation loaders all read the StorageLocations set; the query type applies its condition.
		/// </summary>
		public TQLStorageLocationall() : base("StorageLocation", "all", (c) => c.StorageLocations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Entity name and "all" are kept identical to the base constructor call. Editing one
			// without the other would leave the two pairs out of step.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationall>(c, "StorageLocation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationbyID : EntityQueryLoader<Syretec.Database.Entities.StorageLocation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as "all"; only the "byID" string differs.
		/// </summary>
		public TQLStorageLocationbyID() : base("StorageLocation", "byID", (c) => c.StorageLocations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationbyID>(c, "StorageLocation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationbyRootDirectoryID : EntityQueryLoader<Syretec.Database.Entities.StorageLocation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byRootDirectoryID" is a plain string passed to the base class, with no compile-time
		/// link to any property, so a misspelling compiles as a new query type.
		/// </summary>
		public TQLStorageLocationbyRootDirectoryID() : base("StorageLocation", "byRootDirectoryID", (c) => c.StorageLocations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument names this class, so the helper gets the loader type for the
			// "byRootDirectoryID" pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationbyRootDirectoryID>(c, "StorageLocation", "byRootDirectoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.StorageLocation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the whole StorageLocations set like the other three loaders and passes
		/// "byTenantID".
		/// </summary>
		public TQLStorageLocationbyTenantID() : base("StorageLocation", "byTenantID", (c) => c.StorageLocations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the same entity name and query type as the constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationbyTenantID>(c, "StorageLocation", "byTenantID");
		}
	}
}
