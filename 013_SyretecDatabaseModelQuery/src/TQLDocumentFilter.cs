/*
 * Declares one query-loader class for each pair of entity and query name over the document-filter
 * table and its category, file type, keyword, kind, organization and person join tables. Each
 * class passes three things to its base loader: the entity name, the query name and a lambda that
 * picks one set from the document-management container. Within one entity type every class uses
 * the same lambda, so the query-name string is the only thing that tells, say, byID from all. Each
 * static Register method sends the same two strings, with its own class as the type argument, to
 * the EF Core registration helper. Nothing in this file calls Register; the attributes on each
 * class and on each Register method are the only link to it.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Query {
	/// <summary>
	/// The only loader here for the DocumentFilter entity itself, and the only one with a plural
	/// set name. Every join-entity loader below reads a singular-named set such as
	/// DocumentFilter_Category.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilterbyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The pair DocumentFilter/byTenantID is repeated as literals in Register. Renaming one
		/// copy without the other leaves the constructor and the registration naming different
		/// queries.
		/// </summary>
		public TQLDocumentFilterbyTenantID(): base("DocumentFilter", "byTenantID", c => c.DocumentFilters) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The type argument is this class itself, so the helper gets the concrete loader type
			// together with its two names and not a built instance.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilterbyTenantID>(c, @"DocumentFilter", @"byTenantID");
		}
	}
	/// <summary>
	/// Five loaders for DocumentFilter_Category begin here: all, byID, byCategoryID,
	/// byDocumentFilterID and byTenantID. They differ only in class name and query name.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_Categoryall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The selector c =&gt; c.DocumentFilter_Category is the same in the next four classes, so
		/// choosing the set does not narrow the rows. Only the name "all" marks this loader.
		/// </summary>
		public TQLDocumentFilter_Categoryall(): base("DocumentFilter_Category", "all", c => c.DocumentFilter_Category) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The verbatim @ strings hold no escapes, so they equal the plain literals given to
			// the base constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_Categoryall>(c, @"DocumentFilter_Category", @"all");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_CategorybyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The name byID must be matched exactly by whatever looks the query up. The selector gives
		/// no hint of which column it keys on.
		/// </summary>
		public TQLDocumentFilter_CategorybyID(): base("DocumentFilter_Category", "byID", c => c.DocumentFilter_Category) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers under DocumentFilter_Category/byID. If two classes registered the
			// same pair, this file alone would not show which one wins.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_CategorybyID>(c, @"DocumentFilter_Category", @"byID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_CategorybyCategoryID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The name byCategoryID is the only place in this class that refers to the category side
		/// of the join. The lambda still returns the whole set.
		/// </summary>
		public TQLDocumentFilter_CategorybyCategoryID(): base("DocumentFilter_Category", "byCategoryID", c => c.DocumentFilter_Category) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings repeat the constructor's pair. Copy both together when adding a
			// sibling loader.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_CategorybyCategoryID>(c, @"DocumentFilter_Category", @"byCategoryID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_CategorybyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byDocumentFilterID appears for each join entity here. It is the query name that links
		/// every join table back to a DocumentFilter row.
		/// </summary>
		public TQLDocumentFilter_CategorybyDocumentFilterID(): base("DocumentFilter_Category", "byDocumentFilterID", c => c.DocumentFilter_Category) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration for the document-filter side of the category join.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_CategorybyDocumentFilterID>(c, @"DocumentFilter_Category", @"byDocumentFilterID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_CategorybyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Category, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Last of the category loaders. Its query name matches the one used for the DocumentFilter
		/// entity at the top of the file.
		/// </summary>
		public TQLDocumentFilter_CategorybyTenantID(): base("DocumentFilter_Category", "byTenantID", c => c.DocumentFilter_Category) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Same helper call as above. The type argument and the two strings are the only parts
			// that change from class to class.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_CategorybyTenantID>(c, @"DocumentFilter_Category", @"byTenantID");
		}
	}
	/// <summary>
	/// Five loaders for DocumentFilter_FileType follow the same pattern as the category group: all,
	/// byID, byDocumentFilterID, byFileTypeID and byTenantID.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_FileTypeall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The set name DocumentFilter_FileType is used unchanged by every file-type loader below.
		/// </summary>
		public TQLDocumentFilter_FileTypeall(): base("DocumentFilter_FileType", "all", c => c.DocumentFilter_FileType) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The entity string equals the container property name used in the constructor lambda,
			// as it does for every class in this file.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_FileTypeall>(c, @"DocumentFilter_FileType", @"all");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_FileTypebyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byID over the file-type join. It is the same shape as the category byID loader, with
		/// only the entity name and set swapped.
		/// </summary>
		public TQLDocumentFilter_FileTypebyID(): base("DocumentFilter_FileType", "byID", c => c.DocumentFilter_FileType) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// A copy-paste from a sibling must update the type argument as well as the strings.
			// Otherwise two registrations name the same class.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_FileTypebyID>(c, @"DocumentFilter_FileType", @"byID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_FileTypebyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Query name byDocumentFilterID over the file-type join set.
		/// </summary>
		public TQLDocumentFilter_FileTypebyDocumentFilterID(): base("DocumentFilter_FileType", "byDocumentFilterID", c => c.DocumentFilter_FileType) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers the document-filter side of the file-type join.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_FileTypebyDocumentFilterID>(c, @"DocumentFilter_FileType", @"byDocumentFilterID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_FileTypebyFileTypeID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byFileTypeID names the file-type side of this join. This class has no predicate of its
		/// own.
		/// </summary>
		public TQLDocumentFilter_FileTypebyFileTypeID(): base("DocumentFilter_FileType", "byFileTypeID", c => c.DocumentFilter_FileType) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration for the file-type side of the join.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_FileTypebyFileTypeID>(c, @"DocumentFilter_FileType", @"byFileTypeID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_FileTypebyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_FileType, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Tenant-scoped name for the file-type join. The set selector is again unchanged.
		/// </summary>
		public TQLDocumentFilter_FileTypebyTenantID(): base("DocumentFilter_FileType", "byTenantID", c => c.DocumentFilter_FileType) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The byTenantID strings are repeated from the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_FileTypebyTenantID>(c, @"DocumentFilter_FileType", @"byTenantID");
		}
	}
	/// <summary>
	/// The keyword group of five starts here, ordered like the groups above: all, byID,
	/// byDocumentFilterID, byKeyWordID, byTenantID.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KeyWordall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The entity name keeps the capital W of DocumentFilter_KeyWord. The same spelling must be
		/// used wherever this query is named.
		/// </summary>
		public TQLDocumentFilter_KeyWordall(): base("DocumentFilter_KeyWord", "all", c => c.DocumentFilter_KeyWord) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The string must match the capital W exactly, just like the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KeyWordall>(c, @"DocumentFilter_KeyWord", @"all");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KeyWordbyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byID over DocumentFilter_KeyWord.
		/// </summary>
		public TQLDocumentFilter_KeyWordbyID(): base("DocumentFilter_KeyWord", "byID", c => c.DocumentFilter_KeyWord) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration pair DocumentFilter_KeyWord/byID.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KeyWordbyID>(c, @"DocumentFilter_KeyWord", @"byID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KeyWordbyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// This links keyword join rows to their DocumentFilter by name only, as in the other
		/// groups.
		/// </summary>
		public TQLDocumentFilter_KeyWordbyDocumentFilterID(): base("DocumentFilter_KeyWord", "byDocumentFilterID", c => c.DocumentFilter_KeyWord) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers the document-filter side of the keyword join.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KeyWordbyDocumentFilterID>(c, @"DocumentFilter_KeyWord", @"byDocumentFilterID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KeyWordbyKeyWordID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byKeyWordID keeps the same capital W as the entity name.
		/// </summary>
		public TQLDocumentFilter_KeyWordbyKeyWordID(): base("DocumentFilter_KeyWord", "byKeyWordID", c => c.DocumentFilter_KeyWord) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// The spelling byKeyWordID here matches the constructor literal.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KeyWordbyKeyWordID>(c, @"DocumentFilter_KeyWord", @"byKeyWordID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KeyWordbyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The tenant loader for keyword joins is the last of its group.
		/// </summary>
		public TQLDocumentFilter_KeyWordbyTenantID(): base("DocumentFilter_KeyWord", "byTenantID", c => c.DocumentFilter_KeyWord) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings are repeated from the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KeyWordbyTenantID>(c, @"DocumentFilter_KeyWord", @"byTenantID");
		}
	}
	/// <summary>
	/// The kind group of five follows: all, byID, byDocumentFilterID, byKindID, byTenantID.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_Kindall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Query name all over the DocumentFilter_Kind set.
		/// </summary>
		public TQLDocumentFilter_Kindall(): base("DocumentFilter_Kind", "all", c => c.DocumentFilter_Kind) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration pair DocumentFilter_Kind/all.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_Kindall>(c, @"DocumentFilter_Kind", @"all");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KindbyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byID over the kind join.
		/// </summary>
		public TQLDocumentFilter_KindbyID(): base("DocumentFilter_Kind", "byID", c => c.DocumentFilter_Kind) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings match the constructor pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KindbyID>(c, @"DocumentFilter_Kind", @"byID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KindbyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The document-filter side of the kind join.
		/// </summary>
		public TQLDocumentFilter_KindbyDocumentFilterID(): base("DocumentFilter_Kind", "byDocumentFilterID", c => c.DocumentFilter_Kind) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers DocumentFilter_Kind/byDocumentFilterID.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KindbyDocumentFilterID>(c, @"DocumentFilter_Kind", @"byDocumentFilterID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KindbyKindID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byKindID names the kind side of the join. The lambda is the same as in its siblings.
		/// </summary>
		public TQLDocumentFilter_KindbyKindID(): base("DocumentFilter_Kind", "byKindID", c => c.DocumentFilter_Kind) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration for the kind side.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KindbyKindID>(c, @"DocumentFilter_Kind", @"byKindID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_KindbyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Kind, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The tenant loader for kind joins.
		/// </summary>
		public TQLDocumentFilter_KindbyTenantID(): base("DocumentFilter_Kind", "byTenantID", c => c.DocumentFilter_Kind) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings are repeated from the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_KindbyTenantID>(c, @"DocumentFilter_Kind", @"byTenantID");
		}
	}
	/// <summary>
	/// The organization group of five follows: all, byID, byDocumentFilterID, byOrganizationID,
	/// byTenantID.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_Organizationall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Query name all over DocumentFilter_Organization.
		/// </summary>
		public TQLDocumentFilter_Organizationall(): base("DocumentFilter_Organization", "all", c => c.DocumentFilter_Organization) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration pair DocumentFilter_Organization/all.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_Organizationall>(c, @"DocumentFilter_Organization", @"all");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_OrganizationbyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byID over the organization join.
		/// </summary>
		public TQLDocumentFilter_OrganizationbyID(): base("DocumentFilter_Organization", "byID", c => c.DocumentFilter_Organization) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings match the constructor pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_OrganizationbyID>(c, @"DocumentFilter_Organization", @"byID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_OrganizationbyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The document-filter side of the organization join.
		/// </summary>
		public TQLDocumentFilter_OrganizationbyDocumentFilterID(): base("DocumentFilter_Organization", "byDocumentFilterID", c => c.DocumentFilter_Organization) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers DocumentFilter_Organization/byDocumentFilterID.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_OrganizationbyDocumentFilterID>(c, @"DocumentFilter_Organization", @"byDocumentFilterID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_OrganizationbyOrganizationID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byOrganizationID names the organization side of the join.
		/// </summary>
		public TQLDocumentFilter_OrganizationbyOrganizationID(): base("DocumentFilter_Organization", "byOrganizationID", c => c.DocumentFilter_Organization) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration for the organization side.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_OrganizationbyOrganizationID>(c, @"DocumentFilter_Organization", @"byOrganizationID");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_OrganizationbyTenantID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Organization, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The tenant loader for organization joins.
		/// </summary>
		public TQLDocumentFilter_OrganizationbyTenantID(): base("DocumentFilter_Organization", "byTenantID", c => c.DocumentFilter_Organization) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings are repeated from the constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_OrganizationbyTenantID>(c, @"DocumentFilter_Organization", @"byTenantID");
		}
	}
	/// <summary>
	/// The person group has three loaders here: all, byID and byDocumentFilterID. It has no
	/// byPersonID or byTenantID class like the other groups.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_Personall: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// Query name all over DocumentFilter_Person.
		/// </summary>
		public TQLDocumentFilter_Personall(): base("DocumentFilter_Person", "all", c => c.DocumentFilter_Person) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// Registration pair DocumentFilter_Person/all.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_Personall>(c, @"DocumentFilter_Person", @"all");
		}
	}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_PersonbyID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// byID over the person join.
		/// </summary>
		public TQLDocumentFilter_PersonbyID(): base("DocumentFilter_Person", "byID", c => c.DocumentFilter_Person) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// These strings match the constructor pair.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_PersonbyID>(c, @"DocumentFilter_Person", @"byID");
		}
		}
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	internal class TQLDocumentFilter_PersonbyDocumentFilterID: Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault> {
		/// <summary>
		/// The document-filter side of the person join, and the last loader declared in this file.
		/// </summary>
		public TQLDocumentFilter_PersonbyDocumentFilterID(): base("DocumentFilter_Person", "byDocumentFilterID", c => c.DocumentFilter_Person) {}

		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c) {
			// This registers DocumentFilter_Person/byDocumentFilterID with the same helper as
			// every class above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilter_PersonbyDocumentFilterID>(c, @"DocumentFilter_Person", @"byDocumentFilterID");
		}
	}
	
}
