/*
 * Declares six loaders for Document_Organization: all, byID, byDocumentID, byOrganizationID,
 * byOrganizationRelationID and byTenantID. Every constructor passes the entity name
 * "Document_Organization", its own query name and c => c.Document_Organization, so every loader
 * reads the same set and only the name differs. Each class's static Register passes the class type
 * and the same pair to ContainerRegistrationHelperEfcore. The pattern is identical for all six
 * classes, so adding a seventh loader means repeating both the constructor call and the Register
 * call with a new query name.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_Organizationall : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Document_Organization loaders all read the Document_Organization set; the query type applies its condition.
		/// </summary>
		public TQLDocument_Organizationall() : base("Document_Organization", "all", (c) => c.Document_Organization)
		{
		}
		/// <summary>
		/// The method forwards the container c it receives, with no other work.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The pair matches the constructor of the all loader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_Organizationall>(c, "Document_Organization", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_OrganizationbyID : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// This has the same selector as the all loader, with "byID" as its query name.
		/// </summary>
		public TQLDocument_OrganizationbyID() : base("Document_Organization", "byID", (c) => c.Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_OrganizationbyID>(c, "Document_Organization", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_OrganizationbyDocumentID : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The byDocumentID loader reads the Document_Organization set.
		/// </summary>
		public TQLDocument_OrganizationbyDocumentID() : base("Document_Organization", "byDocumentID", (c) => c.Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_OrganizationbyDocumentID>(c, "Document_Organization", "byDocumentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_OrganizationbyOrganizationID : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The query name "byOrganizationID" is distinct from the longer "byOrganizationRelationID"
		/// below, and each class uses its own name.
		/// </summary>
		public TQLDocument_OrganizationbyOrganizationID() : base("Document_Organization", "byOrganizationID", (c) => c.Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The strings must equal the constructor's so that this registration and this loader
			// carry the same name.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_OrganizationbyOrganizationID>(c, "Document_Organization", "byOrganizationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_OrganizationbyOrganizationRelationID : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The selector is unchanged; only the query name "byOrganizationRelationID" identifies
		/// this loader.
		/// </summary>
		public TQLDocument_OrganizationbyOrganizationRelationID() : base("Document_Organization", "byOrganizationRelationID", (c) => c.Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers the relation-ID loader under its full query name.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_OrganizationbyOrganizationRelationID>(c, "Document_Organization", "byOrganizationRelationID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDocument_OrganizationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Document_Organization, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader reads the same set as the other five.
		/// </summary>
		public TQLDocument_OrganizationbyTenantID() : base("Document_Organization", "byTenantID", (c) => c.Document_Organization)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_OrganizationbyTenantID>(c, "Document_Organization", "byTenantID");
		}
	}
}
