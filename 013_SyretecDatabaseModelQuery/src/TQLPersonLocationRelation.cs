/*
 * Declares three loaders for PersonLocationRelation rows, each built on EntityQueryLoader over the
 * IDocMgmtDbContainerDefault container. Each constructor passes the entity name, a query type
 * string and the same PersonLocationRelations selector to the base class. Each class's static
 * Register hands its own type, with the same two strings, to ContainerRegistrationHelperEfcore.
 * The loaders hold no fields and add no logic, so the class name and the query type string are all
 * that set them apart.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonLocationRelationall : EntityQueryLoader<Syretec.Database.Entities.PersonLocationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The PersonLocationRelation loaders all read the PersonLocationRelations set; the query type applies its condition.
		/// </summary>
		public TQLPersonLocationRelationall() : base("PersonLocationRelation", "all", (c) => c.PersonLocationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The string pair here repeats the pair given to the base constructor, so renaming a
			// query type means changing both places together.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonLocationRelationall>(c, "PersonLocationRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonLocationRelationbyID : EntityQueryLoader<Syretec.Database.Entities.PersonLocationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as the "all" loader. No code in this class narrows the set; the "byID"
		/// string is what tells it apart.
		/// </summary>
		public TQLPersonLocationRelationbyID() : base("PersonLocationRelation", "byID", (c) => c.PersonLocationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument is this class, so the helper receives the exact loader type that
			// goes with the "byID" pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonLocationRelationbyID>(c, "PersonLocationRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonLocationRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.PersonLocationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLPersonLocationRelationbyTenantID() : base("PersonLocationRelation", "byTenantID", (c) => c.PersonLocationRelations)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the same entity name and "byTenantID" string as the constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonLocationRelationbyTenantID>(c, "PersonLocationRelation", "byTenantID");
		}
	}
}
