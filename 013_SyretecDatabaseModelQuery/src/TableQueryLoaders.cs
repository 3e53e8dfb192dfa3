/*
 * Declares query loaders over the document-management container: each class is a thin subclass of
 * EntityQueryLoader fixed to one entity type, one table name, one query name and a selector that
 * picks the matching set from IDocMgmtDbContainerDefault. Each class also has a static Register
 * method that passes the class to ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader
 * under the same table and query names its constructor gives the base. No class adds fields, state
 * or filter code, so loaders over the same set differ only in their query-name string.
 */
using Microsoft.Extensions.DependencyInjection;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Database.Model.Loaders;
using Syretec.Server.Queries;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// Every class below follows this pattern: the ContainerRegistrationInfoClass attribute on the
	/// class, a constructor with no parameters that fixes all base arguments, and a static Register
	/// tagged ContainerRegisterMethod. Only the type name, the entity type, the two strings and the
	/// selected set change from one class to the next.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_LocationbyPersonID : EntityQueryLoader<DEL_Person_Location, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The base receives the table name, the query name and a selector from the container to
		/// its DEL_Person_Location set. The class holds no code that filters by person ID; the only
		/// thing that sets it apart is the name 'byPersonID'.
		/// </summary>
		public TQLDEL_Person_LocationbyPersonID()
			: base("DEL_Person_Location", "byPersonID", c => c.DEL_Person_Location)
		{ }

		/// <summary>
		/// Static, so it runs without an instance of the loader. The registration container is its
		/// only argument.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The generic argument names this class, and the two strings repeat the constructor's
			// pair exactly. When renaming a table or query, change both places together so the
			// registered names and the loader's own names stay equal.
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_LocationbyPersonID>(c, "DEL_Person_Location", "byPersonID");
		}
	}
	
	/// <summary>
	/// Second loader over the same DEL_Person_Location set, keyed 'byTenantID'. In this file this
	/// entity has only these two query names, with no 'all' or 'byID' loader like the entities that
	/// follow.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_LocationbyTenantID : EntityQueryLoader<DEL_Person_Location, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same selector as the byPersonID loader. The query string is the only constructor input
		/// that differs.
		/// </summary>
		public TQLDEL_Person_LocationbyTenantID()
			: base("DEL_Person_Location", "byTenantID", c => c.DEL_Person_Location)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_LocationbyTenantID>(c, "DEL_Person_Location", "byTenantID");
		}
	}
	
	/// <summary>
	/// First of four loaders over DEL_Person_Organization, named all, byID, byPersonID and
	/// byTenantID. 'all' is the only query name here without a 'by' prefix, and it appears once for
	/// every entity except DEL_Person_Location.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_Organizationall : EntityQueryLoader<DEL_Person_Organization, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Person_Organizationall()
			: base("DEL_Person_Organization", "all", c => c.DEL_Person_Organization)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_Organizationall>(c, "DEL_Person_Organization", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_OrganizationbyID : EntityQueryLoader<DEL_Person_Organization, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Shares the c.DEL_Person_Organization selector with its three siblings, so all four read
		/// the same set and differ only in the query name.
		/// </summary>
		public TQLDEL_Person_OrganizationbyID()
			: base("DEL_Person_Organization", "byID", c => c.DEL_Person_Organization)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_OrganizationbyID>(c, "DEL_Person_Organization", "byID");
		}
	}
	
	/// <summary>
	/// Uses the same 'byPersonID' query name as the DEL_Person_Location loader, but under a
	/// different table name, so the pair of strings stays distinct.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_OrganizationbyPersonID : EntityQueryLoader<DEL_Person_Organization, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Person_OrganizationbyPersonID()
			: base("DEL_Person_Organization", "byPersonID", c => c.DEL_Person_Organization)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_OrganizationbyPersonID>(c, "DEL_Person_Organization", "byPersonID");
		}
	}
	
	/// <summary>
	/// 'byTenantID' appears for every entity in this file except DocumentFilter.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_Person_OrganizationbyTenantID : EntityQueryLoader<DEL_Person_Organization, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Person_OrganizationbyTenantID()
			: base("DEL_Person_Organization", "byTenantID", c => c.DEL_Person_Organization)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Table and query strings match the constructor above: 'DEL_Person_Organization' and
			// 'byTenantID'.
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Person_OrganizationbyTenantID>(c, "DEL_Person_Organization", "byTenantID");
		}
	}
	
	/// <summary>
	/// DEL_StorageLocation has four loaders: all, byID, byDeletedItemID and byTenantID. As with the
	/// DEL_ entities above, the selector property has exactly the same spelling as the table
	/// string.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocationall : EntityQueryLoader<DEL_StorageLocation, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocationall()
			: base("DEL_StorageLocation", "all", c => c.DEL_StorageLocation)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocationall>(c, "DEL_StorageLocation", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocationbyID : EntityQueryLoader<DEL_StorageLocation, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocationbyID()
			: base("DEL_StorageLocation", "byID", c => c.DEL_StorageLocation)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocationbyID>(c, "DEL_StorageLocation", "byID");
		}
	}
	
	/// <summary>
	/// 'byDeletedItemID' appears only here in this file. Like the others, the class passes just the
	/// name and adds no key handling of its own.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocationbyDeletedItemID : EntityQueryLoader<DEL_StorageLocation, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocationbyDeletedItemID()
			: base("DEL_StorageLocation", "byDeletedItemID", c => c.DEL_StorageLocation)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// A typo in either string here would register this type under a pair that differs from
			// what its constructor reports, so keep it character-for-character equal to the base
			// call.
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocationbyDeletedItemID>(c, "DEL_StorageLocation", "byDeletedItemID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocationbyTenantID : EntityQueryLoader<DEL_StorageLocation, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocationbyTenantID()
			: base("DEL_StorageLocation", "byTenantID", c => c.DEL_StorageLocation)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocationbyTenantID>(c, "DEL_StorageLocation", "byTenantID");
		}
	}
	
	/// <summary>
	/// DEL_StorageLocation_FileType gets all, byID, byStorageLocationID and byTenantID. Its
	/// selector is c.DEL_StorageLocation_FileType, the same spelling as its table string.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocation_FileTypeall : EntityQueryLoader<DEL_StorageLocation_FileType, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocation_FileTypeall()
			: base("DEL_StorageLocation_FileType", "all", c => c.DEL_StorageLocation_FileType)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocation_FileTypeall>(c, "DEL_StorageLocation_FileType", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocation_FileTypebyID : EntityQueryLoader<DEL_StorageLocation_FileType, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocation_FileTypebyID()
			: base("DEL_StorageLocation_FileType", "byID", c => c.DEL_StorageLocation_FileType)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocation_FileTypebyID>(c, "DEL_StorageLocation_FileType", "byID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocation_FileTypebyStorageLocationID : EntityQueryLoader<DEL_StorageLocation_FileType, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// 'byStorageLocationID' is also used by a Document loader further down. The two stay apart
		/// because their table strings differ.
		/// </summary>
		public TQLDEL_StorageLocation_FileTypebyStorageLocationID()
			: base("DEL_StorageLocation_FileType", "byStorageLocationID", c => c.DEL_StorageLocation_FileType)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocation_FileTypebyStorageLocationID>(c, "DEL_StorageLocation_FileType", "byStorageLocationID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDEL_StorageLocation_FileTypebyTenantID : EntityQueryLoader<DEL_StorageLocation_FileType, IDocMgmtDbContainerDefault>
	{
		public TQLDEL_StorageLocation_FileTypebyTenantID()
			: base("DEL_StorageLocation_FileType", "byTenantID", c => c.DEL_StorageLocation_FileType)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_StorageLocation_FileTypebyTenantID>(c, "DEL_StorageLocation_FileType", "byTenantID");
		}
	}
	
	/// <summary>
	/// From here on, the selector property is the plural form (DocPropDetDateTimes) while the table
	/// string stays singular. So the first string is not the container property name, and renaming
	/// a property means editing the lambda, not the string.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimeall : EntityQueryLoader<DocPropDetDateTime, IDocMgmtDbContainerDefault>
	{
		public TQLDocPropDetDateTimeall()
			: base("DocPropDetDateTime", "all", c => c.DocPropDetDateTimes)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimeall>(c, "DocPropDetDateTime", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimebyID : EntityQueryLoader<DocPropDetDateTime, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Selector c.DocPropDetDateTimes again; this entity has only all, byID and byTenantID
		/// here.
		/// </summary>
		public TQLDocPropDetDateTimebyID()
			: base("DocPropDetDateTime", "byID", c => c.DocPropDetDateTimes)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimebyID>(c, "DocPropDetDateTime", "byID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimebyTenantID : EntityQueryLoader<DocPropDetDateTime, IDocMgmtDbContainerDefault>
	{
		public TQLDocPropDetDateTimebyTenantID()
			: base("DocPropDetDateTime", "byTenantID", c => c.DocPropDetDateTimes)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimebyTenantID>(c, "DocPropDetDateTime", "byTenantID");
		}
	}
	
	/// <summary>
	/// DocPropDetDateTimePattern has four loaders: all, byID, byDocPropDetDateTimeID and
	/// byTenantID. The selector is the plural c.DocPropDetDateTimePatterns.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimePatternall : EntityQueryLoader<DocPropDetDateTimePattern, IDocMgmtDbContainerDefault>
	{
		public TQLDocPropDetDateTimePatternall()
			: base("DocPropDetDateTimePattern", "all", c => c.DocPropDetDateTimePatterns)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimePatternall>(c, "DocPropDetDateTimePattern", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimePatternbyID : EntityQueryLoader<DocPropDetDateTimePattern, IDocMgmtDbContainerDefault>
	{
		public TQLDocPropDetDateTimePatternbyID()
			: base("DocPropDetDateTimePattern", "byID", c => c.DocPropDetDateTimePatterns)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimePatternbyID>(c, "DocPropDetDateTimePattern", "byID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimePatternbyDocPropDetDateTimeID : EntityQueryLoader<DocPropDetDateTimePattern, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// 'byDocPropDetDateTimeID' takes the name of the entity declared above. It is the only
		/// query name in the file that embeds another entity's name this way.
		/// </summary>
		public TQLDocPropDetDateTimePatternbyDocPropDetDateTimeID()
			: base("DocPropDetDateTimePattern", "byDocPropDetDateTimeID", c => c.DocPropDetDateTimePatterns)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimePatternbyDocPropDetDateTimeID>(c, "DocPropDetDateTimePattern", "byDocPropDetDateTimeID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocPropDetDateTimePatternbyTenantID : EntityQueryLoader<DocPropDetDateTimePattern, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same plural selector as the other pattern loaders. Only 'byTenantID' differs from its
		/// siblings.
		/// </summary>
		public TQLDocPropDetDateTimePatternbyTenantID()
			: base("DocPropDetDateTimePattern", "byTenantID", c => c.DocPropDetDateTimePatterns)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocPropDetDateTimePatternbyTenantID>(c, "DocPropDetDateTimePattern", "byTenantID");
		}
	}
	
	/// <summary>
	/// Document has the most loaders of any entity here, seven: all, byID, byFileID, byFileTypeID,
	/// byKindID, byStorageLocationID and byTenantID. All of them select c.Documents.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentall : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		public TQLDocumentall()
			: base("Document", "all", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentall>(c, "Document", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		public TQLDocumentbyID()
			: base("Document", "byID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyID>(c, "Document", "byID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyFileID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// 'byFileID' and the next two query names, 'byFileTypeID' and 'byKindID', appear only for
		/// Document in this file.
		/// </summary>
		public TQLDocumentbyFileID()
			: base("Document", "byFileID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyFileID>(c, "Document", "byFileID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyFileTypeID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		public TQLDocumentbyFileTypeID()
			: base("Document", "byFileTypeID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyFileTypeID>(c, "Document", "byFileTypeID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyKindID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		public TQLDocumentbyKindID()
			: base("Document", "byKindID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyKindID>(c, "Document", "byKindID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyStorageLocationID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Same query name as the DEL_StorageLocation_FileType loader, but the table string
		/// 'Document' and the Documents selector keep it separate.
		/// </summary>
		public TQLDocumentbyStorageLocationID()
			: base("Document", "byStorageLocationID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyStorageLocationID>(c, "Document", "byStorageLocationID");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentbyTenantID : EntityQueryLoader<Document, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Last Document loader, again over c.Documents. Only its query name changes.
		/// </summary>
		public TQLDocumentbyTenantID()
			: base("Document", "byTenantID", c => c.Documents)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentbyTenantID>(c, "Document", "byTenantID");
		}
	}
	
	/// <summary>
	/// DocumentFilter has only all and byID in this file. It is the one entity without a byTenantID
	/// loader.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentFilterall : EntityQueryLoader<DocumentFilter, IDocMgmtDbContainerDefault>
	{
		public TQLDocumentFilterall()
			: base("DocumentFilter", "all", c => c.DocumentFilters)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilterall>(c, "DocumentFilter", "all");
		}
	}
	
	[ContainerRegistrationInfoClass]
	internal class TQLDocumentFilterbyID : EntityQueryLoader<DocumentFilter, IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Selector c.DocumentFilters uses the plural form, like the other entities from
		/// DocPropDetDateTime onward.
		/// </summary>
		public TQLDocumentFilterbyID()
			: base("DocumentFilter", "byID", c => c.DocumentFilters)
		{ }

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Last registration in the file. It follows the same rule as every Register above: the
			// generic type and both strings must match this class and its constructor.
			ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocumentFilterbyID>(c, "DocumentFilter", "byID");
		}
	}
}
