/*
 * Defines four StorageLocationFile query loaders, with the query types byDocumentID, byFileTypeID,
 * byStorageLocationID and byTenantID. Each constructor hands the base loader the entity name, its
 * query type and a delegate that selects c.StorageLocationFiles. The four classes differ only in
 * their query type string. Each static Register method registers its own type under the same
 * entity-name and query-type pair that its constructor uses. The names are string literals written
 * out twice in each class, not shared constants.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.StorageLocationFile, IDocMgmtDbContainerDefault>;


[ContainerRegistrationInfoClass]
internal class TQLStorageLocationFilebyDocumentID : Query
{
	/// <summary>
	/// Named arguments bind each literal to its base parameter. The entity name is the literal
	/// "StorageLocationFile", not a value read from StorageLocationFile.ENTITY_NAME.
	/// </summary>
	public TQLStorageLocationFilebyDocumentID()
	: base(entityName:                   "StorageLocationFile",
	       queryTypeName:                "byDocumentID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocationFiles)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Repeats both literals from the constructor. If one copy is edited without the other, the
		// type is registered under a key different from the one its base holds.
		c.RegisterEntityQueryLoader<TQLStorageLocationFilebyDocumentID>("StorageLocationFile", "byDocumentID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocationFilebyFileTypeID : Query
{
	/// <summary>
	/// Same source set as the other loaders in this file. Only the query type byFileTypeID differs.
	/// </summary>
	public TQLStorageLocationFilebyFileTypeID()
	: base(entityName:                   "StorageLocationFile",
	       queryTypeName:                "byFileTypeID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocationFiles)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Must repeat the constructor's two literals exactly for the registration key to match.
		c.RegisterEntityQueryLoader<TQLStorageLocationFilebyFileTypeID>("StorageLocationFile", "byFileTypeID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocationFilebyStorageLocationID : Query
{
	/// <summary>
	/// Same source set again. The query type byStorageLocationID is what sets this loader apart.
	/// </summary>
	public TQLStorageLocationFilebyStorageLocationID()
	: base(entityName:                   "StorageLocationFile",
	       queryTypeName:                "byStorageLocationID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocationFiles)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Must repeat the constructor's two literals exactly for the registration key to match.
		c.RegisterEntityQueryLoader<TQLStorageLocationFilebyStorageLocationID>("StorageLocationFile", "byStorageLocationID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocationFilebyTenantID : Query
{
	/// <summary>
	/// Same source set again. The query type byTenantID is what sets this loader apart.
	/// </summary>
	public TQLStorageLocationFilebyTenantID()
	: base(entityName:                   "StorageLocationFile",
	       queryTypeName:                "byTenantID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocationFiles)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Must repeat the constructor's two literals exactly for the registration key to match.
		c.RegisterEntityQueryLoader<TQLStorageLocationFilebyTenantID>("StorageLocationFile", "byTenantID");
	}
}
