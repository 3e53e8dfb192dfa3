/*
 * Adds a Document query loader with the query type ByFileDateModifyBefore. The constructor gives
 * the base loader the entity name, that query type and a delegate that picks db.Documents as the
 * source set.
 */
namespace Syretec.Database.Model.Query;

using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Query = EntityQueryLoader<Syretec.Database.Entities.Document, IDocMgmtDbContainerDefault>;



[ContainerRegistrationInfoClass]
internal class TQLByFileDateModifyBefore : Query
{
	public  const            string QUERY_TYPE_NAME = "ByFileDateModifyBefore";
	static  readonly string ENTITY_NAME    = Document.ENTITY_NAME;
	
	
	public TQLByFileDateModifyBefore()
	: base(ENTITY_NAME, 
		   QUERY_TYPE_NAME, 
		   db => db.Documents) 
	{}
	
	
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Uses the same two names as the constructor, so the type is registered under exactly the
		// key it reports.
		c.RegisterEntityQueryLoader<TQLByFileDateModifyBefore>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
