/*
 * Adds a Document query loader with the query type ByFileDateModifySince. The constructor gives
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
internal class TQLByFileDateModifySince : Query
{
	public  const            string QUERY_TYPE_NAME = "ByFileDateModifySince";
	static  readonly string ENTITY_NAME    = Document.ENTITY_NAME;
	
	
	public TQLByFileDateModifySince()
	: base(ENTITY_NAME, 
		   QUERY_TYPE_NAME, 
		   db => db.Documents) 
	{}
	
	
	[ContainerRegisterMethod]
	public static void Register(IGenericRegistrationContainer c)
	{
		// Uses the same names as the constructor, so the registered key matches the key the loader
		// holds.
		c.RegisterEntityQueryLoader<TQLByFileDateModifySince>(ENTITY_NAME, QUERY_TYPE_NAME);
	}
}
