/*
 * Adds a StorageLocationDirectory query loader with the query type ByParentIDWithUnassignedFiles.
 * The constructor gives the base loader the directory entity name, that query type and a delegate
 * that picks db.StorageLocationDirectories as the source set.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.StorageLocationDirectory, IDocMgmtDbContainerDefault>;



[ContainerRegistrationInfoClass]
internal class TQLStorageLocationDirectoryByParentIDWithUnassignedFiles : Query
{
	private const            string QUERY_TYPE_NAME = "ByParentIDWithUnassignedFiles";
	/// <summary>
	/// Copies the entity name from StorageLocationDirectory, so this loader follows any change to
	/// that constant.
	/// </summary>
	static  readonly string ENTITY_NAME    = StorageLocationDirectory.ENTITY_NAME;
	
	
	public TQLStorageLocationDirectoryByParentIDWithUnassignedFiles()
	: base(ENTITY_NAME, 
	       QUERY_TYPE_NAME, 
	       db => db.StorageLocationDirectories)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Uses the same two names as the constructor, so the registration key matches the loader's
		// key.
		c.RegisterEntityQueryLoader<TQLStorageLocationDirectoryByParentIDWithUnassignedFiles>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
