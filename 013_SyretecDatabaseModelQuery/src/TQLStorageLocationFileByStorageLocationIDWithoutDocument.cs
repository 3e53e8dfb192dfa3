/*
 * Adds a StorageLocationFile query loader with the query type ByStorageLocationIDWithoutDocument.
 * The constructor gives the base loader the file entity name, that query type and a delegate that
 * picks db.StorageLocationFiles as the source set.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.StorageLocationFile, IDocMgmtDbContainerDefault>;



[ContainerRegistrationInfoClass]
internal class TQLStorageLocationFileByStorageLocationIDWithoutDocument : Query
{
	private const            string QUERY_TYPE_NAME = "ByStorageLocationIDWithoutDocument";
	/// <summary>
	/// Unlike the literal-based loaders for this entity, this one reads the name from
	/// StorageLocationFile.ENTITY_NAME.
	/// </summary>
	static  readonly string ENTITY_NAME    = StorageLocationFile.ENTITY_NAME;
	
	
	public TQLStorageLocationFileByStorageLocationIDWithoutDocument()
	: base(ENTITY_NAME, 
	       QUERY_TYPE_NAME, 
	       db => db.StorageLocationFiles)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Uses the same two names as the constructor, so the registration key matches the loader's
		// key.
		c.RegisterEntityQueryLoader<TQLStorageLocationFileByStorageLocationIDWithoutDocument>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
