/*
 * Defines five StorageLocation_FileType query loaders, with the query types all, byID,
 * byFileTypeID, byStorageLocationID and byTenantID. Every constructor passes the base loader the
 * entity name, its query type and a delegate that selects c.StorageLocation_FileType. The classes
 * differ only in that query type string. Each static Register method registers its own class under
 * the same pair of literals its constructor uses. The strings are written inline twice per class,
 * not kept in constants, so the two copies must be kept identical by hand.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.StorageLocation_FileType, IDocMgmtDbContainerDefault>;


[ContainerRegistrationInfoClass]
internal class TQLStorageLocation_FileTypeall : Query
{
	/// <summary>
	/// The entity name is the literal "StorageLocation_FileType". The container property the
	/// delegate reads is also named StorageLocation_FileType, without a plural, as written.
	/// </summary>
	public TQLStorageLocation_FileTypeall()
	: base(entityName:                   "StorageLocation_FileType",
	       queryTypeName:                "all",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocation_FileType)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Both literals must match the constructor's, or the type is registered under a key its
		// base does not carry.
		c.RegisterEntityQueryLoader<TQLStorageLocation_FileTypeall>("StorageLocation_FileType", "all");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocation_FileTypebyID : Query
{
	/// <summary>
	/// Same source set as the other loaders here. Only the query type byID differs.
	/// </summary>
	public TQLStorageLocation_FileTypebyID()
	: base(entityName:                   "StorageLocation_FileType",
	       queryTypeName:                "byID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocation_FileType)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Repeats the constructor's literals, so the registered key matches the loader's key.
		c.RegisterEntityQueryLoader<TQLStorageLocation_FileTypebyID>("StorageLocation_FileType", "byID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocation_FileTypebyFileTypeID : Query
{
	/// <summary>
	/// Same source set. The query type byFileTypeID is what sets this loader apart.
	/// </summary>
	public TQLStorageLocation_FileTypebyFileTypeID()
	: base(entityName:                   "StorageLocation_FileType",
	       queryTypeName:                "byFileTypeID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocation_FileType)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Repeats the constructor's literals, so the registered key matches the loader's key.
		c.RegisterEntityQueryLoader<TQLStorageLocation_FileTypebyFileTypeID>("StorageLocation_FileType", "byFileTypeID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocation_FileTypebyStorageLocationID : Query
{
	/// <summary>
	/// Same source set. The query type byStorageLocationID is what sets this loader apart.
	/// </summary>
	public TQLStorageLocation_FileTypebyStorageLocationID()
	: base(entityName:                   "StorageLocation_FileType",
	       queryTypeName:                "byStorageLocationID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocation_FileType)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Repeats the constructor's literals, so the registered key matches the loader's key.
		c.RegisterEntityQueryLoader<TQLStorageLocation_FileTypebyStorageLocationID>("StorageLocation_FileType", "byStorageLocationID");
	}
}


[ContainerRegistrationInfoClass]
internal class TQLStorageLocation_FileTypebyTenantID : Query
{
	/// <summary>
	/// Same source set. The query type byTenantID is what sets this loader apart.
	/// </summary>
	public TQLStorageLocation_FileTypebyTenantID()
	: base(entityName:                   "StorageLocation_FileType",
	       queryTypeName:                "byTenantID",
	       selectQueryableLoaderDelegate: (IDocMgmtDbContainerDefault c) => c.StorageLocation_FileType)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Repeats the constructor's literals, so the registered key matches the loader's key.
		c.RegisterEntityQueryLoader<TQLStorageLocation_FileTypebyTenantID>("StorageLocation_FileType", "byTenantID");
	}
}
