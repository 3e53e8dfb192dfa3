/*
 * Declares one descriptor class per entity. Each class pairs an entity interface with its concrete
 * type through EntityDescriptorBase, passes the base constructor a name and a numeric ID string,
 * and exposes the same values as constants and as a parsed static int. Attributes from
 * Syretec.Composition mark each class and its static Register method, and Register hands the
 * descriptor type to a shared helper. AssignFrom, an override, copies the five IEntity members
 * (ID, DateCreate, DateModify, RowVersion, TenantID) and the entity's own properties from one
 * instance onto another. The classes share no state; each keeps only its own static parsed ID.
 */
using Syretec.Entities;
using System;
using System.ComponentModel;

namespace Syretec.Database.Entities.Descriptors
{
	/// <summary>
	/// The class attribute works together with the attribute on Register below. Nothing in this
	/// file calls Register directly, so these attributes are this type's only link to the container
	/// here. The classes are ordered by name, not by ID string.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_CommunicationChannelDesc: Syretec.Database.EntityDescriptorBase<IDEL_CommunicationChannel, DEL_CommunicationChannel>
	{
		/// <summary>
		/// EntityName spells the concrete entity type's name as a string literal, so renaming the
		/// type does not change it. Because it is const, its value is compiled into any assembly
		/// that reads it, and callers see a new value only after they are rebuilt.
		/// </summary>
		public const string EntityName = "DEL_CommunicationChannel";
		/// <summary>
		/// These digits appear three times as separate literals: here, in the base constructor call
		/// and in the int.Parse call. An edit to one must be repeated in the other two for the
		/// values to stay equal.
		/// </summary>
		public const string EntityNameIDString = "20011";
		
		/// <summary>
		/// Passes the name and ID string to EntityDescriptorBase as literals rather than through
		/// the constants above. The body does nothing else.
		/// </summary>
		public DEL_CommunicationChannelDesc() : 
			base("DEL_CommunicationChannel", "20011")
		{
			
		}

		/// <summary>
		/// Parsed once, when the class's static fields are initialized: int.Parse("20011") gives
		/// 20011. A non-numeric or out-of-range string would throw during type initialization,
		/// which surfaces as a TypeInitializationException on the first access that triggers it.
		/// </summary>
		private static int entitynameid = int.Parse("20011");
		/// <summary>
		/// Static and read-only, so the parsed number is available without creating a descriptor.
		/// </summary>
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		/// <summary>
		/// Register is static and takes the container as its only argument. The attribute marks it
		/// for discovery, and its whole body forwards to the generic helper.
		/// </summary>
		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            // The helper receives the descriptor as a type argument, not an instance, so any
            // construction of DEL_CommunicationChannelDesc happens inside the helper or the
            // container, if at all.
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_CommunicationChannelDesc>(c);
		}
		
		/// <summary>
		/// Copies from fromEntity onto toEntity; the target comes first, so swapped arguments
		/// overwrite the source. Every property is set without comparing old and new values. ID,
		/// DateCreate, DateModify, RowVersion and TenantID are reached through casts to
		/// Syretec.Database.IEntity, so an instance that does not implement it throws
		/// InvalidCastException at the first line. A null argument throws NullReferenceException
		/// before any property is set.
		/// </summary>
		public override void AssignFrom(IDEL_CommunicationChannel toEntity, IDEL_CommunicationChannel fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			// Entity-specific members are assigned directly through IDEL_CommunicationChannel. All
			// assignments run in alphabetical order of property name, with the IEntity ones mixed
			// in, and no step reads anything an earlier step wrote.
			toEntity.Definition = fromEntity.Definition;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
			// Type is the last of nine assignments. A property added to the entity is not copied
			// until a matching line is added here.
			toEntity.Type = fromEntity.Type;
		}
	}

	/// <summary>
	/// Same structure as the descriptor above, for IDEL_DocPropDetDateTime with the ID string
	/// "20601".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocPropDetDateTimeDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocPropDetDateTime, DEL_DocPropDetDateTime>
	{
		public const string EntityName = "DEL_DocPropDetDateTime";
		public const string EntityNameIDString = "20601";
		
		public DEL_DocPropDetDateTimeDesc() : 
			base("DEL_DocPropDetDateTime", "20601")
		{
			
		}

		/// <summary>
		/// int.Parse("20601") yields 20601 at type initialization.
		/// </summary>
		private static int entitynameid = int.Parse("20601");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocPropDetDateTimeDesc>(c);
		}
		
		/// <summary>
		/// Eight assignments: the five IEntity members plus DefaultValue, DefaultValueType and
		/// DeletedItemID.
		/// </summary>
		public override void AssignFrom(IDEL_DocPropDetDateTime toEntity, IDEL_DocPropDetDateTime fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			// DefaultValue and DefaultValueType are both read from the same source instance, so
			// after the call the target holds exactly the pair that fromEntity held.
			toEntity.DefaultValue = fromEntity.DefaultValue;
			toEntity.DefaultValueType = fromEntity.DefaultValueType;
			// DeletedItemID is copied as a plain value; AssignFrom does not check it against any
			// other record.
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Descriptor for IDEL_DocPropDetDateTimePattern, built the same way as the two above.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocPropDetDateTimePatternDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocPropDetDateTimePattern, DEL_DocPropDetDateTimePattern>
	{
		public const string EntityName = "DEL_DocPropDetDateTimePattern";
		public const string EntityNameIDString = "20611";
		
		public DEL_DocPropDetDateTimePatternDesc() : 
			base("DEL_DocPropDetDateTimePattern", "20611")
		{
			
		}

		/// <summary>
		/// int.Parse("20611") yields 20611.
		/// </summary>
		private static int entitynameid = int.Parse("20611");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocPropDetDateTimePatternDesc>(c);
		}
		
		/// <summary>
		/// Eight assignments: the IEntity members plus DocPropDetDateTimeID, Pattern and Position.
		/// </summary>
		public override void AssignFrom(IDEL_DocPropDetDateTimePattern toEntity, IDEL_DocPropDetDateTimePattern fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			// DocPropDetDateTimeID is copied as a value, with no lookup of a matching
			// DocPropDetDateTime row.
			toEntity.DocPropDetDateTimeID = fromEntity.DocPropDetDateTimeID;
			toEntity.Pattern = fromEntity.Pattern;
			// Pattern and Position are copied unchanged, with no range check or renumbering.
			toEntity.Position = fromEntity.Position;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Descriptor for IDEL_Document; its AssignFrom copies the most members in this file.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentDesc: Syretec.Database.EntityDescriptorBase<IDEL_Document, DEL_Document>
	{
		public const string EntityName = "DEL_Document";
		public const string EntityNameIDString = "20301";
		
		public DEL_DocumentDesc() : 
			base("DEL_Document", "20301")
		{
			
		}

		/// <summary>
		/// int.Parse("20301") yields 20301.
		/// </summary>
		private static int entitynameid = int.Parse("20301");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentDesc>(c);
		}
		
		/// <summary>
		/// Sixteen assignments: the five IEntity members plus eleven document properties. Because
		/// the order is alphabetical by name, the IEntity casts are interleaved with the others
		/// rather than grouped together.
		/// </summary>
		public override void AssignFrom(IDEL_Document toEntity, IDEL_Document fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			// The four BeforeDelete members are set independently, so a default or null value in
			// fromEntity replaces whatever the target held.
			toEntity.BeforeDeleteFileDateAccess = fromEntity.BeforeDeleteFileDateAccess;
			toEntity.BeforeDeleteFileDateCreate = fromEntity.BeforeDeleteFileDateCreate;
			toEntity.BeforeDeleteFileDateModify = fromEntity.BeforeDeleteFileDateModify;
			toEntity.BeforeDeleteSizeBytes = fromEntity.BeforeDeleteSizeBytes;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			// DateDocumentPublished sits between the IEntity DateCreate and DateModify only
			// because of name order; no assignment depends on another.
			toEntity.DateDocumentPublished = fromEntity.DateDocumentPublished;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			// FileID, FilePath, FileTypeID, KindID and StorageLocationID are all taken straight
			// from the source. None is derived from another, so FilePath is not rebuilt from
			// FileID or StorageLocationID.
			toEntity.FileID = fromEntity.FileID;
			toEntity.FilePath = fromEntity.FilePath;
			toEntity.FileTypeID = fromEntity.FileTypeID;
			toEntity.KindID = fromEntity.KindID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			toEntity.StorageLocationID = fromEntity.StorageLocationID;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Descriptor for IDEL_DocumentFilter, with the ID string "20501".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilterDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter, DEL_DocumentFilter>
	{
		public const string EntityName = "DEL_DocumentFilter";
		public const string EntityNameIDString = "20501";
		
		public DEL_DocumentFilterDesc() : 
			base("DEL_DocumentFilter", "20501")
		{
			
		}

		/// <summary>
		/// int.Parse("20501") yields 20501.
		/// </summary>
		private static int entitynameid = int.Parse("20501");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilterDesc>(c);
		}
		
		/// <summary>
		/// Nine assignments: the IEntity members plus DateDocumentFrom, DateDocumentTo,
		/// DeletedItemID and FilePath.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter toEntity, IDEL_DocumentFilter fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			// The From and To dates are copied separately, with no check that From precedes To, so
			// an inverted range in the source carries over unchanged.
			toEntity.DateDocumentFrom = fromEntity.DateDocumentFrom;
			toEntity.DateDocumentTo = fromEntity.DateDocumentTo;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			// This is the filter's own FilePath, copied through IDEL_DocumentFilter and not tied
			// to the DEL_Document property of the same name.
			toEntity.FilePath = fromEntity.FilePath;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// First of six descriptors in a row whose AssignFrom copies the five IEntity members plus
	/// DocumentFilterID and one further ID, seven assignments each.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_CategoryDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_Category, DEL_DocumentFilter_Category>
	{
		public const string EntityName = "DEL_DocumentFilter_Category";
		public const string EntityNameIDString = "20511";
		
		public DEL_DocumentFilter_CategoryDesc() : 
			base("DEL_DocumentFilter_Category", "20511")
		{
			
		}

		/// <summary>
		/// int.Parse("20511") yields 20511.
		/// </summary>
		private static int entitynameid = int.Parse("20511");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_CategoryDesc>(c);
		}
		
		/// <summary>
		/// The two ID members are copied as values, with no check that the referenced filter or
		/// category exists.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_Category toEntity, IDEL_DocumentFilter_Category fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			// CategoryID sorts before DateCreate, so it is set second, right after ID. In the five
			// sibling descriptors the second ID comes after DocumentFilterID instead.
			toEntity.CategoryID = fromEntity.CategoryID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Filter link for file types, with the ID string "20561".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_FileTypeDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_FileType, DEL_DocumentFilter_FileType>
	{
		public const string EntityName = "DEL_DocumentFilter_FileType";
		public const string EntityNameIDString = "20561";
		
		public DEL_DocumentFilter_FileTypeDesc() : 
			base("DEL_DocumentFilter_FileType", "20561")
		{
			
		}

		/// <summary>
		/// int.Parse("20561") yields 20561.
		/// </summary>
		private static int entitynameid = int.Parse("20561");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_FileTypeDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments; the last two entity members are DocumentFilterID and FileTypeID.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_FileType toEntity, IDEL_DocumentFilter_FileType fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			// FileTypeID is copied unchanged, like the FileTypeID member of DEL_Document but
			// through a different interface.
			toEntity.FileTypeID = fromEntity.FileTypeID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Filter link for key words, with the ID string "20521".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_KeyWordDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_KeyWord, DEL_DocumentFilter_KeyWord>
	{
		public const string EntityName = "DEL_DocumentFilter_KeyWord";
		public const string EntityNameIDString = "20521";
		
		public DEL_DocumentFilter_KeyWordDesc() : 
			base("DEL_DocumentFilter_KeyWord", "20521")
		{
			
		}

		/// <summary>
		/// int.Parse("20521") yields 20521.
		/// </summary>
		private static int entitynameid = int.Parse("20521");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_KeyWordDesc>(c);
		}
		
		/// <summary>
		/// Same seven-step copy as the file-type link, with KeyWordID in place of FileTypeID.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_KeyWord toEntity, IDEL_DocumentFilter_KeyWord fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			toEntity.KeyWordID = fromEntity.KeyWordID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Filter link for kinds, with the ID string "20551".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_KindDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_Kind, DEL_DocumentFilter_Kind>
	{
		public const string EntityName = "DEL_DocumentFilter_Kind";
		public const string EntityNameIDString = "20551";
		
		public DEL_DocumentFilter_KindDesc() : 
			base("DEL_DocumentFilter_Kind", "20551")
		{
			
		}

		/// <summary>
		/// int.Parse("20551") yields 20551.
		/// </summary>
		private static int entitynameid = int.Parse("20551");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_KindDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments, ending in DocumentFilterID and KindID before RowVersion and TenantID.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_Kind toEntity, IDEL_DocumentFilter_Kind fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			toEntity.KindID = fromEntity.KindID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Filter link for organizations, with the ID string "20541".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_OrganizationDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_Organization, DEL_DocumentFilter_Organization>
	{
		public const string EntityName = "DEL_DocumentFilter_Organization";
		public const string EntityNameIDString = "20541";
		
		public DEL_DocumentFilter_OrganizationDesc() : 
			base("DEL_DocumentFilter_Organization", "20541")
		{
			
		}

		/// <summary>
		/// int.Parse("20541") yields 20541.
		/// </summary>
		private static int entitynameid = int.Parse("20541");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_OrganizationDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments; OrganizationID is copied as a plain value.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_Organization toEntity, IDEL_DocumentFilter_Organization fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			toEntity.OrganizationID = fromEntity.OrganizationID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Last of the six filter links, for persons, with the ID string "20531".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentFilter_PersonDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentFilter_Person, DEL_DocumentFilter_Person>
	{
		public const string EntityName = "DEL_DocumentFilter_Person";
		public const string EntityNameIDString = "20531";
		
		public DEL_DocumentFilter_PersonDesc() : 
			base("DEL_DocumentFilter_Person", "20531")
		{
			
		}

		/// <summary>
		/// int.Parse("20531") yields 20531.
		/// </summary>
		private static int entitynameid = int.Parse("20531");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentFilter_PersonDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments; PersonID follows DocumentFilterID in name order.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentFilter_Person toEntity, IDEL_DocumentFilter_Person fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
			toEntity.PersonID = fromEntity.PersonID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// First of three descriptors, with DocumentOrganizationRelation and DocumentPersonRelation,
	/// whose AssignFrom copies only DeletedItemID besides the IEntity members.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentKindDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentKind, DEL_DocumentKind>
	{
		public const string EntityName = "DEL_DocumentKind";
		public const string EntityNameIDString = "20041";
		
		public DEL_DocumentKindDesc() : 
			base("DEL_DocumentKind", "20041")
		{
			
		}

		/// <summary>
		/// int.Parse("20041") yields 20041.
		/// </summary>
		private static int entitynameid = int.Parse("20041");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentKindDesc>(c);
		}
		
		/// <summary>
		/// Six assignments in total.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentKind toEntity, IDEL_DocumentKind fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Second descriptor of the DeletedItemID-only group, with the ID string "20331".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentOrganizationRelationDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentOrganizationRelation, DEL_DocumentOrganizationRelation>
	{
		public const string EntityName = "DEL_DocumentOrganizationRelation";
		public const string EntityNameIDString = "20331";
		
		public DEL_DocumentOrganizationRelationDesc() : 
			base("DEL_DocumentOrganizationRelation", "20331")
		{
			
		}

		/// <summary>
		/// int.Parse("20331") yields 20331.
		/// </summary>
		private static int entitynameid = int.Parse("20331");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentOrganizationRelationDesc>(c);
		}
		
		/// <summary>
		/// Six assignments, the same set as DEL_DocumentKindDesc.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentOrganizationRelation toEntity, IDEL_DocumentOrganizationRelation fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Third descriptor of the DeletedItemID-only group, with the ID string "20311".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_DocumentPersonRelationDesc: Syretec.Database.EntityDescriptorBase<IDEL_DocumentPersonRelation, DEL_DocumentPersonRelation>
	{
		public const string EntityName = "DEL_DocumentPersonRelation";
		public const string EntityNameIDString = "20311";
		
		public DEL_DocumentPersonRelationDesc() : 
			base("DEL_DocumentPersonRelation", "20311")
		{
			
		}

		/// <summary>
		/// int.Parse("20311") yields 20311.
		/// </summary>
		private static int entitynameid = int.Parse("20311");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_DocumentPersonRelationDesc>(c);
		}
		
		/// <summary>
		/// Six assignments; a property added to this entity stays uncopied until it is listed here.
		/// </summary>
		public override void AssignFrom(IDEL_DocumentPersonRelation toEntity, IDEL_DocumentPersonRelation fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DeletedItemID = fromEntity.DeletedItemID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Document link for categories, the document-side counterpart of
	/// DEL_DocumentFilter_CategoryDesc.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_Document_CategoryDesc: Syretec.Database.EntityDescriptorBase<IDEL_Document_Category, DEL_Document_Category>
	{
		public const string EntityName = "DEL_Document_Category";
		public const string EntityNameIDString = "20361";
		
		public DEL_Document_CategoryDesc() : 
			base("DEL_Document_Category", "20361")
		{
			
		}

		/// <summary>
		/// int.Parse("20361") yields 20361.
		/// </summary>
		private static int entitynameid = int.Parse("20361");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Document_CategoryDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments: the IEntity members plus CategoryID and DocumentID.
		/// </summary>
		public override void AssignFrom(IDEL_Document_Category toEntity, IDEL_Document_Category fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			// As in the filter counterpart, CategoryID sorts before DateCreate, so it is set right
			// after ID.
			toEntity.CategoryID = fromEntity.CategoryID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentID = fromEntity.DocumentID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Document link for key words, with the ID string "20351".
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_Document_KeyWordDesc: Syretec.Database.EntityDescriptorBase<IDEL_Document_KeyWord, DEL_Document_KeyWord>
	{
		public const string EntityName = "DEL_Document_KeyWord";
		public const string EntityNameIDString = "20351";
		
		public DEL_Document_KeyWordDesc() : 
			base("DEL_Document_KeyWord", "20351")
		{
			
		}

		/// <summary>
		/// int.Parse("20351") yields 20351.
		/// </summary>
		private static int entitynameid = int.Parse("20351");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Document_KeyWordDesc>(c);
		}
		
		/// <summary>
		/// Seven assignments, ending in DocumentID and KeyWordID before RowVersion and TenantID.
		/// </summary>
		public override void AssignFrom(IDEL_Document_KeyWord toEntity, IDEL_Document_KeyWord fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentID = fromEntity.DocumentID;
			toEntity.KeyWordID = fromEntity.KeyWordID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}

	/// <summary>
	/// Document link for organizations; unlike the other link descriptors, it carries a third ID
	/// member.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_Document_OrganizationDesc: Syretec.Database.EntityDescriptorBase<IDEL_Document_Organization, DEL_Document_Organization>
	{
		public const string EntityName = "DEL_Document_Organization";
		public const string EntityNameIDString = "20341";
		
		public DEL_Document_OrganizationDesc() : 
			base("DEL_Document_Organization", "20341")
		{
			
		}

		/// <summary>
		/// int.Parse("20341") yields 20341.
		/// </summary>
		private static int entitynameid = int.Parse("20341");
		public static int EntityNameID 
		{ 
			get 
			{ 
				return entitynameid; 
			} 
		}

		[Syretec.Composition.ContainerRegisterMethodAttribute()]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
            Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Document_OrganizationDesc>(c);
		}
		
		/// <summary>
		/// Eight assignments: the IEntity members plus DocumentID, OrganizationID and
		/// OrganizationRelationID.
		/// </summary>
		public override void AssignFrom(IDEL_Document_Organization toEntity, IDEL_Document_Organization fromEntity)
		{ 
			((Syretec.Database.IEntity)toEntity).ID = ((Syretec.Database.IEntity)fromEntity).ID;
			((Syretec.Database.IEntity)toEntity).DateCreate = ((Syretec.Database.IEntity)fromEntity).DateCreate;
			((Syretec.Database.IEntity)toEntity).DateModify = ((Syretec.Database.IEntity)fromEntity).DateModify;
			toEntity.DocumentID = fromEntity.DocumentID;
			toEntity.OrganizationID = fromEntity.OrganizationID;
			// OrganizationRelationID is copied as a value, with no check against the
			// DEL_DocumentOrganizationRelation records described above.
			toEntity.OrganizationRelationID = fromEntity.OrganizationRelationID;
			((Syretec.Database.IEntity)toEntity).RowVersion = ((Syretec.Database.IEntity)fromEntity).RowVersion;
			((Syretec.Database.IEntity)toEntity).TenantID = ((Syretec.Database.IEntity)fromEntity).TenantID;
		}
	}
}
