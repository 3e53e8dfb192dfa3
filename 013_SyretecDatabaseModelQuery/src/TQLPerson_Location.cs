/*
 * Declares six loaders for Person_Location, each an EntityQueryLoader over
 * IDocMgmtDbContainerDefault. Each constructor passes the entity name, a query type string and the
 * container's Person_Location selector to the base class. Each static Register gives
 * ContainerRegistrationHelperEfcore the class type together with the same two strings. Apart from
 * the class name and query type, all six classes are identical, and none of them holds state.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The set property is Person_Location, named after the entity type itself and not pluralised.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_Locationall : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Person_Location loaders all read the Person_Location set; the query type applies its condition.
		/// </summary>
		public TQLPerson_Locationall() : base("Person_Location", "all", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under the same entity name and "all" string that the constructor passes.
			// The two calls must stay in step when either string is edited.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_Locationall>(c, "Person_Location", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_LocationbyID : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Uses the same selector as "all"; the "byID" string is what sets this loader apart.
		/// </summary>
		public TQLPerson_LocationbyID() : base("Person_Location", "byID", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument is this class, so the helper is told which loader goes with
			// "byID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_LocationbyID>(c, "Person_Location", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_LocationbyLocationID : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byLocationID" is a plain string handed to the base class. A misspelling compiles and
		/// simply becomes a different query type.
		/// </summary>
		public TQLPerson_LocationbyLocationID() : base("Person_Location", "byLocationID", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_LocationbyLocationID>(c, "Person_Location", "byLocationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_LocationbyLocationRelationID : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the whole Person_Location set like the rest, and is told apart only by
		/// "byLocationRelationID".
		/// </summary>
		public TQLPerson_LocationbyLocationRelationID() : base("Person_Location", "byLocationRelationID", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_LocationbyLocationRelationID>(c, "Person_Location", "byLocationRelationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_LocationbyPersonID : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes the shared selector with "byPersonID". No override or field here changes what is
		/// read.
		/// </summary>
		public TQLPerson_LocationbyPersonID() : base("Person_Location", "byPersonID", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The entity name and query type match the constructor call above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_LocationbyPersonID>(c, "Person_Location", "byPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_LocationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Person_Location, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader uses the same set and passes "byTenantID" as its query type.
		/// </summary>
		public TQLPerson_LocationbyTenantID() : base("Person_Location", "byTenantID", (c) => c.Person_Location)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this type under "byTenantID", the same pair the constructor gives
			// EntityQueryLoader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_LocationbyTenantID>(c, "Person_Location", "byTenantID");
		}
	}
}
