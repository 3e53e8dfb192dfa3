/*
 * Provides three loaders for DocumentPersonRelation, all, byID and byTenantID, each selecting c =>
 * c.DocumentPersonRelations. The entity name string is the singular type name, while the set
 * property is plural. Each class's static Register passes the class and the constructor's name
 * pair to the EF Core registration helper.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentPersonRelationall : EntityQueryLoader<Syretec.Database.Entities.DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DocumentPersonRelation loaders all read the DocumentPersonRelations set; the query type applies its condition.
		/// </summary>
		public TQLDocumentPersonRelationall() : base("DocumentPersonRelation", "all", (c) => c.DocumentPersonRelations)
		{
		}
		/// <summary>
		/// Register forwards the container c with no other work.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// These strings must stay equal to those passed in the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentPersonRelationall>(c, "DocumentPersonRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentPersonRelationbyID : EntityQueryLoader<Syretec.Database.Entities.DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Only the query name "byID" separates this loader from the all loader; the set is the
		/// same.
		/// </summary>
		public TQLDocumentPersonRelationbyID() : base("DocumentPersonRelation", "byID", (c) => c.DocumentPersonRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentPersonRelationbyID>(c, "DocumentPersonRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocumentPersonRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader uses the same selector, and its query name is "byTenantID".
		/// </summary>
		public TQLDocumentPersonRelationbyTenantID() : base("DocumentPersonRelation", "byTenantID", (c) => c.DocumentPersonRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentPersonRelationbyTenantID>(c, "DocumentPersonRelation", "byTenantID");
		}
	}
}
