/*
 * Defines localized display text for an entity model as a set of empty marker classes. Each class
 * derives from UserMessage, adds no members, and carries all of its data in attributes:
 * UserMessageInfoDe holds the German text, UserMessageInfoEn holds the English text, and one or
 * more EntityUserMessage attributes name the entity, the property, or both that the text belongs
 * to. The first region holds texts keyed by property name alone. The second holds entity texts,
 * including DEL_ variants, plus a few property texts scoped to a named entity. The classes share
 * no state and need no call order beyond construction.
 */
namespace Syretec.General.UserMessagesEntity {

	#region Properties (domain specific)

	/// <summary>
	/// First of the property texts. The EntityUserMessage here sets only PropertyName, so the text
	/// is tied to the property name "Kinds" and not to any particular entity. The class name is not
	/// what links it; the string in PropertyName is, and it must stay a compile-time constant
	/// because it is an attribute argument.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Arten"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kinds"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Kinds")]
	public sealed class Property_Kinds : global::Syretec.General.Messages.UserMessage {
		/// <summary>
		/// Public parameterless constructor that only chains to the UserMessage base constructor.
		/// Reflection-based creation such as Activator.CreateInstance(Type) needs a constructor of
		/// this shape.
		/// </summary>
		public Property_Kinds() : base() {
			// The explicit return has no effect; the constructor does nothing beyond the base
			// call.
			return;
		}
	}

	/// <summary>
	/// Simple one-to-one entry: a single key, "LastName", with one German and one English text.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Nachname"), global::Syretec.General.Messages.UserMessageInfoEn( @"Last name"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"LastName")]
	public sealed class Property_LastName : global::Syretec.General.Messages.UserMessage {
		public Property_LastName() : base() {
			return;
		}
	}

	/// <summary>
	/// The singular "Location" is a separate key from the plural "Locations" further down. Each
	/// needs its own class, even though their texts differ only in number.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Ort"), global::Syretec.General.Messages.UserMessageInfoEn( @"Location"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Location")]
	public sealed class Property_Location : global::Syretec.General.Messages.UserMessage {
		public Property_Location() : base() {
			return;
		}
	}

	/// <summary>
	/// The ID variant repeats the text of Location with "ID" appended. Changing one of the pair
	/// does not change the other, so the two texts have to be kept in step by hand.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Ort ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Location ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"LocationID")]
	public sealed class Property_LocationID : global::Syretec.General.Messages.UserMessage {
		public Property_LocationID() : base() {
			return;
		}
	}

	/// <summary>
	/// The key is "LocationRelation", but the displayed text is "Type of location" / "Art des
	/// Orts". The label therefore describes the meaning, not the property name.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Orts"), global::Syretec.General.Messages.UserMessageInfoEn( @"Type of location"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"LocationRelation")]
	public sealed class Property_LocationRelation : global::Syretec.General.Messages.UserMessage {
		public Property_LocationRelation() : base() {
			return;
		}
	}

	/// <summary>
	/// Mirrors LocationRelation with " ID" appended to both texts. The same pattern is used for the
	/// Organization and Person relation IDs below.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Orts ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Type of location ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"LocationRelationID")]
	public sealed class Property_LocationRelationID : global::Syretec.General.Messages.UserMessage {
		public Property_LocationRelationID() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Orte"), global::Syretec.General.Messages.UserMessageInfoEn( @"Locations"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Locations")]
	public sealed class Property_Locations : global::Syretec.General.Messages.UserMessage {
		public Property_Locations() : base() {
			return;
		}
	}

	/// <summary>
	/// NumFiles and NumFilesEval below are distinct keys. Editing the texts leaves the keys
	/// untouched, and renaming a key means editing only the PropertyName string.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Anzahl Dateien"), global::Syretec.General.Messages.UserMessageInfoEn( @"Number of files"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"NumFiles")]
	public sealed class Property_NumFiles : global::Syretec.General.Messages.UserMessage {
		public Property_NumFiles() : base() {
			return;
		}
	}

	/// <summary>
	/// The text for NumFilesEval adds "to evaluate" / "auszuwertende" to the NumFiles text. This is
	/// how a user tells the two counts apart.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Anzahl auszuwertende Dateien"), global::Syretec.General.Messages.UserMessageInfoEn( @"Number of files to evaluate"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"NumFilesEval")]
	public sealed class Property_NumFilesEval : global::Syretec.General.Messages.UserMessage {
		public Property_NumFilesEval() : base() {
			return;
		}
	}

	/// <summary>
	/// Count of orphan documents. As with the other counters, only a label is defined here, and no
	/// value format.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Anzahl verwaiste Dokumente"), global::Syretec.General.Messages.UserMessageInfoEn( @"Number of orphan documents"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"NumOrphanDocuments")]
	public sealed class Property_NumOrphanDocuments : global::Syretec.General.Messages.UserMessage {
		public Property_NumOrphanDocuments() : base() {
			return;
		}
	}

	/// <summary>
	/// EntityUserMessage is applied twice, so its attribute usage must allow multiple instances.
	/// The same German and English text then serves both "Organization" and "DocumentOrganization";
	/// adding another property that should show this label means adding one more attribute rather
	/// than one more class.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Organisation"), global::Syretec.General.Messages.UserMessageInfoEn( @"Organisation"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Organization"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"DocumentOrganization")]
	public sealed class Property_Organization : global::Syretec.General.Messages.UserMessage {
		public Property_Organization() : base() {
			return;
		}
	}

	/// <summary>
	/// Same double mapping as Property_Organization, for the ID properties "OrganizationID" and
	/// "DocumentOrganizationID". The hyphenated "Organisation-ID" differs in style from the
	/// space-separated "Location ID".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Organisation-ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Organisation-ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"OrganizationID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"DocumentOrganizationID")]
	public sealed class Property_OrganizationID : global::Syretec.General.Messages.UserMessage {
		public Property_OrganizationID() : base() {
			return;
		}
	}

	/// <summary>
	/// Plural key "Organizations", kept separate from the singular "Organization" key above.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Organisationen"), global::Syretec.General.Messages.UserMessageInfoEn( @"Organisations"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Organizations")]
	public sealed class Property_Organizations : global::Syretec.General.Messages.UserMessage {
		public Property_Organizations() : base() {
			return;
		}
	}

	/// <summary>
	/// Relation text for organizations, following the same label shape as the location and person
	/// relation entries.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art der Organisation"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of organisation"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"OrganizationRelation")]
	public sealed class Property_OrganizationRelation : global::Syretec.General.Messages.UserMessage {
		public Property_OrganizationRelation() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art der Organisation ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of organisation ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"OrganizationRelationID")]
	public sealed class Property_OrganizationRelationID : global::Syretec.General.Messages.UserMessage {
		public Property_OrganizationRelationID() : base() {
			return;
		}
	}

	/// <summary>
	/// Property_Pattern and Property_Patterns share the German text "Muster" and differ only in
	/// English ("Pattern" / "Patterns"). German-language output cannot tell the two properties
	/// apart.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Muster"), global::Syretec.General.Messages.UserMessageInfoEn( @"Pattern"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Pattern")]
	public sealed class Property_Pattern : global::Syretec.General.Messages.UserMessage {
		public Property_Pattern() : base() {
			return;
		}
	}

	/// <summary>
	/// Plural counterpart of Property_Pattern, keyed by "Patterns".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Muster"), global::Syretec.General.Messages.UserMessageInfoEn( @"Patterns"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Patterns")]
	public sealed class Property_Patterns : global::Syretec.General.Messages.UserMessage {
		public Property_Patterns() : base() {
			return;
		}
	}

	/// <summary>
	/// Like Property_Organization, two EntityUserMessage attributes attach one text to both
	/// "Person" and "DocumentPerson".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Person"), global::Syretec.General.Messages.UserMessageInfoEn( @"Person"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Person"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"DocumentPerson")]
	public sealed class Property_Person : global::Syretec.General.Messages.UserMessage {
		public Property_Person() : base() {
			return;
		}
	}

	/// <summary>
	/// ID counterpart mapped to both "PersonID" and "DocumentPersonID", mirroring the two keys of
	/// Property_Person.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Person ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Person ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"PersonID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"DocumentPersonID")]
	public sealed class Property_PersonID : global::Syretec.General.Messages.UserMessage {
		public Property_PersonID() : base() {
			return;
		}
	}

	/// <summary>
	/// The key is "Persons", but the English text uses "People"; the text need not follow the key's
	/// wording.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Personen"), global::Syretec.General.Messages.UserMessageInfoEn( @"People"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Persons")]
	public sealed class Property_Persons : global::Syretec.General.Messages.UserMessage {
		public Property_Persons() : base() {
			return;
		}
	}

	/// <summary>
	/// Person relation text, with the ID variant following directly below.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art der Person"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of person"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"PersonRelation")]
	public sealed class Property_PersonRelation : global::Syretec.General.Messages.UserMessage {
		public Property_PersonRelation() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art der Person ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of person ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"PersonRelationID")]
	public sealed class Property_PersonRelationID : global::Syretec.General.Messages.UserMessage {
		public Property_PersonRelationID() : base() {
			return;
		}
	}

	/// <summary>
	/// Both languages use the same word, "Position". The two attributes are still both needed so
	/// that each language has an entry.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Position"), global::Syretec.General.Messages.UserMessageInfoEn( @"Position"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Position")]
	public sealed class Property_Position : global::Syretec.General.Messages.UserMessage {
		public Property_Position() : base() {
			return;
		}
	}

	/// <summary>
	/// Postal code label with a single key, "PostalCode".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Postleitzahl"), global::Syretec.General.Messages.UserMessageInfoEn( @"Postal code"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"PostalCode")]
	public sealed class Property_PostalCode : global::Syretec.General.Messages.UserMessage {
		public Property_PostalCode() : base() {
			return;
		}
	}

	/// <summary>
	/// The key "ShallBeEvaluated" is shown to users as "Use" / "Verwenden". A search for the
	/// displayed word will not find this property name.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Verwenden"), global::Syretec.General.Messages.UserMessageInfoEn( @"Use"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"ShallBeEvaluated")]
	public sealed class Property_ShallBeEvaluated : global::Syretec.General.Messages.UserMessage {
		public Property_ShallBeEvaluated() : base() {
			return;
		}
	}

	/// <summary>
	/// The key "SizeBytes" names the unit, but the texts "File size" / "Dateigröße" do not. Any
	/// unit a user sees has to come from formatting elsewhere.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Dateigröße"), global::Syretec.General.Messages.UserMessageInfoEn( @"File size"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"SizeBytes")]
	public sealed class Property_SizeBytes : global::Syretec.General.Messages.UserMessage {
		public Property_SizeBytes() : base() {
			return;
		}
	}

	/// <summary>
	/// The class is named Property_Status, but its key is "State". Code that looks up texts by
	/// property name has to use "State"; renaming the class changes nothing about the mapping.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Status"), global::Syretec.General.Messages.UserMessageInfoEn( @"State"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"State")]
	public sealed class Property_Status : global::Syretec.General.Messages.UserMessage {
		public Property_Status() : base() {
			return;
		}
	}

	/// <summary>
	/// Key "StorageLocation". The German text "Suchordner" and the English "Storage location" are
	/// not word-for-word translations of each other.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Suchordner"), global::Syretec.General.Messages.UserMessageInfoEn( @"Storage location"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"StorageLocation")]
	public sealed class Property_StorageLocation : global::Syretec.General.Messages.UserMessage {
		public Property_StorageLocation() : base() {
			return;
		}
	}

	/// <summary>
	/// ID variant of StorageLocation, built by appending "ID" to both texts.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Suchordner ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Storage location ID"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"StorageLocationID")]
	public sealed class Property_StorageLocationID : global::Syretec.General.Messages.UserMessage {
		public Property_StorageLocationID() : base() {
			return;
		}
	}

	/// <summary>
	/// Street label with a single key.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Straße"), global::Syretec.General.Messages.UserMessageInfoEn( @"Street"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Street")]
	public sealed class Property_Street : global::Syretec.General.Messages.UserMessage {
		public Property_Street() : base() {
			return;
		}
	}

	/// <summary>
	/// Title label with a single key, "Title".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Titel"), global::Syretec.General.Messages.UserMessageInfoEn( @"Title"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Title")]
	public sealed class Property_Title : global::Syretec.General.Messages.UserMessage {
		public Property_Title() : base() {
			return;
		}
	}

	/// <summary>
	/// Generic label for any property named "Type". Property_CommunicationChannel_Type_Description
	/// below sets both EntityName and IsDescription, so it is a separate entry for the Type
	/// property of one entity.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art"), global::Syretec.General.Messages.UserMessageInfoEn( @"Type"), global::Syretec.Composition.EntityUserMessage(PropertyName = @"Type")]
	public sealed class Property_Type : global::Syretec.General.Messages.UserMessage {
		public Property_Type() : base() {
			return;
		}
	}
	#endregion

	#region Entities
	
	/// <summary>
	/// First entity text. The EntityUserMessage sets only EntityName, so this labels the entity
	/// "Category" itself rather than one of its properties.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kategorie"), global::Syretec.General.Messages.UserMessageInfoEn( @"Category"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Category")]
	public sealed class Entity_Category : global::Syretec.General.Messages.UserMessage {
		public Entity_Category() : base() {
			return;
		}
	}

	/// <summary>
	/// Entities whose name carries a DEL_ prefix each get their own class. The German text repeats
	/// the base text with "(gelöscht)" appended, as every DEL_ entry in this region does.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kategorie (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Category (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Category")]
	public sealed class Entity_DEL_Category : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Category() : base() {
			return;
		}
	}

	/// <summary>
	/// Sets both EntityName and PropertyName, so "Parent category" applies to the property "Parent"
	/// of the entity "Category" only, not to every property named Parent.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Übergeordnete Kategorie"), global::Syretec.General.Messages.UserMessageInfoEn( @"Parent category"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Category", PropertyName = @"Parent")]
	public sealed class Property_Category_Parent : global::Syretec.General.Messages.UserMessage {
		public Property_Category_Parent() : base() {
			return;
		}
	}

	/// <summary>
	/// Three attributes share one text across three entity/property pairs. "ParentID" on Category
	/// and on DEL_Category, and "OriginalParentID" on DEL_ChildCategory, all show as "Parent
	/// category id". A property with a different name can share a label this way.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Übergeordnete Kategorie ID"), global::Syretec.General.Messages.UserMessageInfoEn( @"Parent category id"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Category", PropertyName = @"ParentID"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Category", PropertyName = @"ParentID"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_ChildCategory", PropertyName = @"OriginalParentID")]
	public sealed class Property_Category_ParentID : global::Syretec.General.Messages.UserMessage {
		public Property_Category_ParentID() : base() {
			return;
		}
	}
	
	/// <summary>
	/// Entity text for "CommunicationChannel"; its DEL_ counterpart follows.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kommunikationskanal"), global::Syretec.General.Messages.UserMessageInfoEn( @"Communication channel"), global::Syretec.Composition.EntityUserMessage(EntityName = @"CommunicationChannel")]
	public sealed class Entity_CommunicationChannel : global::Syretec.General.Messages.UserMessage {
		public Entity_CommunicationChannel() : base() {
			return;
		}
	}

	/// <summary>
	/// Deleted-entity variant for DEL_CommunicationChannel, following the same DEL_ pattern as
	/// Category.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kommunikationskanal (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Communication channel (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_CommunicationChannel")]
	public sealed class Entity_DEL_CommunicationChannel : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_CommunicationChannel() : base() {
			return;
		}
	}

	/// <summary>
	/// IsDescription = true marks this as a longer explanatory text for the Type property of
	/// CommunicationChannel, not as a short label. Its sentences list example channel kinds.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Kommunikationskanls (z.B. E-Mail, Fax, Telefon, etc.)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Type of communication channel (e.g. e mail, fax, phone, etc.)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"CommunicationChannel", IsDescription = true, PropertyName = @"Type")]
	public sealed class Property_CommunicationChannel_Type_Description : global::Syretec.General.Messages.UserMessage {
		public Property_CommunicationChannel_Type_Description() : base() {
			return;
		}
	}

	/// <summary>
	/// Entity text for "Organization". It is a separate class from Property_Organization even
	/// though both carry the German "Organisation", because one keys by EntityName and the other by
	/// PropertyName.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Organisation"), global::Syretec.General.Messages.UserMessageInfoEn( @"Organization"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Organization")]
	public sealed class Entity_Organization : global::Syretec.General.Messages.UserMessage {
		public Entity_Organization() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Organisation (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Organization (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Organization")]
	public sealed class Entity_DEL_Organization : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Organization() : base() {
			return;
		}
	}

	/// <summary>
	/// The underscore entity name joins two entity names, here the link between organizations and
	/// their communication channels, and is used verbatim as the key.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Komunikationskanäle der Organisation"), global::Syretec.General.Messages.UserMessageInfoEn( @"Communication channels of the organization"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Organization_CommunicationChannel")]
	public sealed class Entity_Organization_CommunicationChannel : global::Syretec.General.Messages.UserMessage {
		public Entity_Organization_CommunicationChannel() : base() {
			return;
		}
	}

	/// <summary>
	/// DEL_ variant of the organization/channel link; like the others, it keys by the full
	/// DEL_-prefixed entity name.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Komunikationskanäle der Organisation (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Communication channels of the organization (gelöscht)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Organization_CommunicationChannel")]
	public sealed class Entity_DEL_Organization_CommunicationChannel : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Organization_CommunicationChannel() : base() {
			return;
		}
	}

	/// <summary>
	/// Link entity between organizations and locations, keyed by "Organization_Location".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Orte der Organisation"), global::Syretec.General.Messages.UserMessageInfoEn( @"Locations of the organisation"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Organization_Location")]
	public sealed class Entity_Organization_Location : global::Syretec.General.Messages.UserMessage {
		public Entity_Organization_Location() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Orte der Organisation (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Locations of the organisation (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Organization_Location")]
	public sealed class Entity_DEL_Organization_Location : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Organization_Location() : base() {
			return;
		}
	}

	/// <summary>
	/// Names the kind of organization communication channel as an entity of its own. This is
	/// distinct from the underscore link entity Organization_CommunicationChannel.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Kommunikationswegs (Organisation)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of communication channel (organisation)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"OrganizationCommunicationChannelRelation")]
	public sealed class Entity_OrganizationCommunicationChannelRelation : global::Syretec.General.Messages.UserMessage {
		public Entity_OrganizationCommunicationChannelRelation() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Kommunikationswegs (Organisation) (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of communication channel (organisation) (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_OrganizationCommunicationChannelRelation")]
	public sealed class Entity_DEL_OrganizationCommunicationChannelRelation : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_OrganizationCommunicationChannelRelation() : base() {
			return;
		}
	}

	/// <summary>
	/// Entity text for OrganizationLocationRelation, the kind of location for an organization; its
	/// DEL_ variant follows.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Orts (Organisation)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of location (Organisation)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"OrganizationLocationRelation")]
	public sealed class Entity_OrganizationLocationRelation : global::Syretec.General.Messages.UserMessage {
		public Entity_OrganizationLocationRelation() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Art des Orts (Organisation) (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Kind of location (Organisation) (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_OrganizationLocationRelation")]
	public sealed class Entity_DEL_OrganizationLocationRelation : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_OrganizationLocationRelation() : base() {
			return;
		}
	}

	/// <summary>
	/// The entity name "DocPropDetDateTime" is used as it stands. Its displayed text is "Date
	/// setting" / "Datumseinstellung".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Datumseinstellung"), global::Syretec.General.Messages.UserMessageInfoEn( @"Date setting"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DocPropDetDateTime")]
	public sealed class Entity_DocPropDetDateTime : global::Syretec.General.Messages.UserMessage {
		public Entity_DocPropDetDateTime() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Datumseinstellung (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Date setting (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_DocPropDetDateTime")]
	public sealed class Entity_DEL_DocPropDetDateTime : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_DocPropDetDateTime() : base() {
			return;
		}
	}

	/// <summary>
	/// Pattern entity attached to the date setting above. Its text extends that entity's text with
	/// "Pattern for a".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Muster für eine Datumseinstellung"), global::Syretec.General.Messages.UserMessageInfoEn( @"Pattern for a date setting"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DocPropDetDateTimePattern")]
	public sealed class Entity_DocPropDetDateTimePattern : global::Syretec.General.Messages.UserMessage {
		public Entity_DocPropDetDateTimePattern() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Muster für eine Datumseinstellung (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Pattern for a date setting (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_DocPropDetDateTimePattern")]
	public sealed class Entity_DEL_DocPropDetDateTimePattern : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_DocPropDetDateTimePattern() : base() {
			return;
		}
	}

	/// <summary>
	/// Entity text for "Document".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Dokument"), global::Syretec.General.Messages.UserMessageInfoEn( @"Document"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Document")]
	public sealed class Entity_Document : global::Syretec.General.Messages.UserMessage {
		public Entity_Document() : base() {
			return;
		}
	}

	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Dokument (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Document (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Document")]
	public sealed class Entity_DEL_Document : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Document() : base() {
			return;
		}
	}

	/// <summary>
	/// Link entity between documents and categories, keyed by "Document_Category".
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kategorie zum Dokument"), global::Syretec.General.Messages.UserMessageInfoEn( @"Category for document"), global::Syretec.Composition.EntityUserMessage(EntityName = @"Document_Category")]
	public sealed class Entity_Document_Category : global::Syretec.General.Messages.UserMessage {
		public Entity_Document_Category() : base() {
			return;
		}
	}

	/// <summary>
	/// Last entry: the DEL_ variant of Document_Category, built the same way as the other
	/// deleted-entity classes, with an empty constructor that only calls the base.
	/// </summary>
	[global::System.Serializable, global::Syretec.General.Messages.UserMessageInfoDe( @"Kategorie zum Dokument (gelöscht)"), global::Syretec.General.Messages.UserMessageInfoEn( @"Category for document (deleted)"), global::Syretec.Composition.EntityUserMessage(EntityName = @"DEL_Document_Category")]
	public sealed class Entity_DEL_Document_Category : global::Syretec.General.Messages.UserMessage {
		public Entity_DEL_Document_Category() : base() {
			return;
		}
	}
	#endregion
}
