/*
 * Adds a Document query loader with the query type ByDocumentDateBefore. The constructor gives the
 * base loader the entity name, that query type and a delegate that picks db.Documents as the
 * source set.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.Document, IDocMgmtDbContainerDefault>;



[ContainerRegistrationInfoClass]
internal class TQLByDocumentDateBefore : Query
{
	public  const            string QUERY_TYPE_NAME = "ByDocumentDateBefore";
	static  readonly string ENTITY_NAME    = Document.ENTITY_NAME;
	
	
	public TQLByDocumentDateBefore()
	: base(ENTITY_NAME, 
		   QUERY_TYPE_NAME, 
		   db => db.Documents) 
	{}
	
	
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Passes the same two names as the constructor, so the key it is registered under matches
		// the key the loader holds.
		c.RegisterEntityQueryLoader<TQLByDocumentDateBefore>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
