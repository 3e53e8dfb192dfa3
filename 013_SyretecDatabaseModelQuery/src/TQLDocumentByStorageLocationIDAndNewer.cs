/*
 * Adds a Document query loader with the query type ByStorageLocationIDAndNewer. The constructor
 * gives the base loader the entity name, that query type and a delegate that picks db.Documents as
 * the source set.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.Document, IDocMgmtDbContainerDefault>;



[ContainerRegistrationInfoClass]
internal class TQLDocumentByStorageLocationIDAndNewer : Query
{
	/// <summary>
	/// The constant is private, unlike in several sibling loaders, so code outside this class
	/// cannot read the key from it.
	/// </summary>
	private const            string QUERY_TYPE_NAME = "ByStorageLocationIDAndNewer";
	static  readonly string ENTITY_NAME    = Document.ENTITY_NAME;
	
	
	public TQLDocumentByStorageLocationIDAndNewer()
	: base(ENTITY_NAME, 
	       QUERY_TYPE_NAME, 
	       db => db.Documents)
	{}


	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Uses the same two names as the constructor, so registration and loader agree on the key.
		c.RegisterEntityQueryLoader<TQLDocumentByStorageLocationIDAndNewer>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
