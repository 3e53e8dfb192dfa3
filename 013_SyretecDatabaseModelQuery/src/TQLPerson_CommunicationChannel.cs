/*
 * Declares six loaders for Person_CommunicationChannel that share one shape. A parameterless
 * constructor passes the entity name, a query type and the container's Person_CommunicationChannel
 * selector to EntityQueryLoader. A static Register passes the same two strings, with the class
 * itself as the type argument, to ContainerRegistrationHelperEfcore. No class keeps state or
 * overrides anything, so each query type is carried as a plain string and its meaning is not
 * decided here.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The selector uses the container property Person_CommunicationChannel, spelled like the
	/// entity type rather than in the plural form of sets such as PersonLocationRelations. Keep
	/// that spelling when adding a loader.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelall : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Person_CommunicationChannel loaders all read the Person_CommunicationChannel set; the query type applies its condition.
		/// </summary>
		public TQLPerson_CommunicationChannelall() : base("Person_CommunicationChannel", "all", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The entity name and query type here are kept identical to the pair in the base
			// constructor call.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelall>(c, "Person_CommunicationChannel", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelbyID : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as the "all" loader, with nothing added. The "byID" string is the only
		/// difference from it.
		/// </summary>
		public TQLPerson_CommunicationChannelbyID() : base("Person_CommunicationChannel", "byID", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelbyID>(c, "Person_CommunicationChannel", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelbyCommunicationChannelID : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byCommunicationChannelID" is an ordinary string with no compile-time link to any
		/// property. A typo here yields a different query type rather than a build error.
		/// </summary>
		public TQLPerson_CommunicationChannelbyCommunicationChannelID() : base("Person_CommunicationChannel", "byCommunicationChannelID", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The generic argument names this class, so the helper gets the type to pair with the
			// "byCommunicationChannelID" key.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelbyCommunicationChannelID>(c, "Person_CommunicationChannel", "byCommunicationChannelID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelbyCommunicationChannelRelationID : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Like its neighbours, this loader reads the whole Person_CommunicationChannel set through
		/// the selector. It is distinguished by the "byCommunicationChannelRelationID" string
		/// alone.
		/// </summary>
		public TQLPerson_CommunicationChannelbyCommunicationChannelRelationID() : base("Person_CommunicationChannel", "byCommunicationChannelRelationID", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelbyCommunicationChannelRelationID>(c, "Person_CommunicationChannel", "byCommunicationChannelRelationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelbyPersonID : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byPersonID" with the shared selector. This class adds no filtering code of its
		/// own.
		/// </summary>
		public TQLPerson_CommunicationChannelbyPersonID() : base("Person_CommunicationChannel", "byPersonID", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The string pair repeats the constructor's pair, so both calls change together.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelbyPersonID>(c, "Person_CommunicationChannel", "byPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_CommunicationChannelbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set as the other five and passes "byTenantID" as its
		/// query type.
		/// </summary>
		public TQLPerson_CommunicationChannelbyTenantID() : base("Person_CommunicationChannel", "byTenantID", (c) => c.Person_CommunicationChannel)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_CommunicationChannelbyTenantID>(c, "Person_CommunicationChannel", "byTenantID");
		}
	}
}
