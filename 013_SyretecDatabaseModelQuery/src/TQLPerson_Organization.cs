/*
 * Declares six loaders for Person_Organization, each built on EntityQueryLoader over the
 * IDocMgmtDbContainerDefault container. Every constructor passes the entity name, its own query
 * type string and the container's Person_Organization selector to the base class. The static
 * Register in each class hands the class type, with the same entity name and query type, to
 * ContainerRegistrationHelperEfcore. None of the classes keeps fields or overrides members, so the
 * query type string is the one thing that varies from loader to loader.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The selector reads Person_Organization, a singular property name that matches the entity
	/// type. Keep it this way when adding loaders.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_Organizationall : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Person_Organization loaders all read the Person_Organization set; the query type applies its condition.
		/// </summary>
		public TQLPerson_Organizationall() : base("Person_Organization", "all", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Repeats the entity name and "all" from the base call, so the registered pair and the
			// loader's own pair agree.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_Organizationall>(c, "Person_Organization", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_OrganizationbyID : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as "all", with no code that narrows it. The "byID" string alone
		/// distinguishes this class.
		/// </summary>
		public TQLPerson_OrganizationbyID() : base("Person_Organization", "byID", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The generic argument is this class, so the helper registers exactly this loader type
			// under "byID".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_OrganizationbyID>(c, "Person_Organization", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_OrganizationbyOrganizationID : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// "byOrganizationID" is an ordinary string with no compile-time check against the entity.
		/// A typo compiles into a different query type.
		/// </summary>
		public TQLPerson_OrganizationbyOrganizationID() : base("Person_Organization", "byOrganizationID", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_OrganizationbyOrganizationID>(c, "Person_Organization", "byOrganizationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_OrganizationbyOrganizationRelationID : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the full Person_Organization set through the shared selector. It is told apart
		/// from its neighbours only by "byOrganizationRelationID".
		/// </summary>
		public TQLPerson_OrganizationbyOrganizationRelationID() : base("Person_Organization", "byOrganizationRelationID", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The string pair matches the constructor call, and both have to change together.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_OrganizationbyOrganizationRelationID>(c, "Person_Organization", "byOrganizationRelationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_OrganizationbyPersonID : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Passes "byPersonID" with the shared selector and adds nothing else.
		/// </summary>
		public TQLPerson_OrganizationbyPersonID() : base("Person_Organization", "byPersonID", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_OrganizationbyPersonID>(c, "Person_Organization", "byPersonID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPerson_OrganizationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Person_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set as the other five loaders in this group.
		/// </summary>
		public TQLPerson_OrganizationbyTenantID() : base("Person_Organization", "byTenantID", (c) => c.Person_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under "byTenantID", the same pair the constructor gives the base class.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPerson_OrganizationbyTenantID>(c, "Person_Organization", "byTenantID");
		}
	}
}
