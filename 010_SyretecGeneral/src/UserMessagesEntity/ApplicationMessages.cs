/*
 * Pairs each entity name, and for a few entities also a property name, with a German and an
 * English display text. It does this by declaring one empty sealed UserMessage subclass per text
 * and putting the texts and the names in attributes. No class holds fields or logic, so everything
 * a consumer can read comes from the attributes and the type itself. Most live entities have a
 * twin whose EntityName carries the DEL_ prefix and whose texts end in "(gelöscht)" and
 * "(deleted)". The FileType property texts name both the live and the DEL_ entity, so one class
 * serves that property on either.
 */
using Syretec.Composition;
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessagesEntity {
   /* This is "Document_KeyWord", "DEL_Document_KeyWord" */
   #region Document_KeyWord
   //Document_KeyWord
   [Serializable]
   [UserMessageInfoDe("Schlagwort zum Dokument")]
   [UserMessageInfoEn("Key word for document")]
   [EntityUserMessageAttribute(EntityName = "Document_KeyWord")]
   public sealed class Entity_Document_KeyWord : UserMessage {
      /// <summary>
      /// Calls the UserMessage base constructor with no arguments and adds nothing, so an instance
      /// carries only what the base sets up; the texts stay on the type's attributes, not on the
      /// instance.
      /// </summary>
      public Entity_Document_KeyWord() : base() { }
   }
   /// <summary>
   /// Deleted twin of Entity_Document_KeyWord: the EntityName is the live name with DEL_ in front,
   /// and each text is the live text followed by " (gelöscht)" or " (deleted)". Keep both classes
   /// in step when the live texts change.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Schlagwort zum Dokument (gelöscht)")]
   [UserMessageInfoEn("Key word for document (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Document_KeyWord")]
   public sealed class Entity_DEL_Document_KeyWord : UserMessage {
      /// <summary>
      /// Same empty constructor as the live class; the only difference between the pair lies in the
      /// attributes above the class declaration.
      /// </summary>
      public Entity_DEL_Document_KeyWord() : base() { }
   }
   #endregion
   /* This is "Document_Organization", "DEL_Document_Organization" */
   #region Document_Organization
   [Serializable]
   [UserMessageInfoDe("Organisationen zum Dokument")]
   [UserMessageInfoEn("Organisations for the document")]
   [EntityUserMessageAttribute(EntityName = "Document_Organization")]
   public sealed class Entity_Document_Organization : UserMessage {
      /// <summary>
      /// The EntityName "Document_Organization" is what ties these texts to the entity, not the
      /// class name or the plural wording of the texts.
      /// </summary>
      public Entity_Document_Organization() : base() { }
   }
   /// <summary>
   /// Matched to "DEL_Document_Organization"; renaming the class alone leaves this mapping
   /// unchanged, because the entity link is the attribute string.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Organisationen zum Dokument (gelöscht)")]
   [UserMessageInfoEn("Organisations for the document (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Document_Organization")]
   public sealed class Entity_DEL_Document_Organization : UserMessage {
      /// <summary>
      /// Being public and parameterless, this constructor lets code create the message from its
      /// Type alone, for example through Activator.CreateInstance(Type), without supplying any
      /// arguments.
      /// </summary>
      public Entity_DEL_Document_Organization() : base() { }
   }
   #endregion
   /* This is "Document_Person", "DEL_Document_Person" */
   #region Document_Person
   [Serializable]
   [UserMessageInfoDe("Personen zum Dokument")]
   [UserMessageInfoEn("People for the document")]
   [EntityUserMessageAttribute(EntityName = "Document_Person")]
   public sealed class Entity_Document_Person : UserMessage {
      /// <summary>
      /// Entity_Document_Person names one entity only; unlike the FileType property classes, it
      /// does not also name its DEL_ counterpart, which has its own class below.
      /// </summary>
      public Entity_Document_Person() : base() { }
   }
   /// <summary>
   /// A consumer choosing text by entity name reaches this class for "DEL_Document_Person" and
   /// Entity_Document_Person for the name without the prefix.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Personen zum Dokument (gelöscht)")]
   [UserMessageInfoEn("People for the document (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Document_Person")]
   public sealed class Entity_DEL_Document_Person : UserMessage {
      public Entity_DEL_Document_Person() : base() { }
   }
   #endregion
   /* This is "DocumentFilter", "DEL_DocumentFilter" */
   #region DocumentFilter
   [Serializable]
   [UserMessageInfoDe("Dokumentenfilter")]
   [UserMessageInfoEn("Document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter")]
   public sealed class Entity_DocumentFilter : UserMessage {
      /// <summary>
      /// DocumentFilter heads the filter group that follows; every related entity in it uses the
      /// DocumentFilter_ prefix in its EntityName and follows the same DEL_ pattern.
      /// </summary>
      public Entity_DocumentFilter() : base() { }
   }
   /// <summary>
   /// Example of the naming rule: "DocumentFilter" becomes "DEL_DocumentFilter", and
   /// "Dokumentenfilter" becomes "Dokumentenfilter (gelöscht)".
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter")]
   public sealed class Entity_DEL_DocumentFilter : UserMessage {
      public Entity_DEL_DocumentFilter() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_Category", "DEL_DocumentFilter_Category" */
   #region DocumentFilter_Category
   [Serializable]
   [UserMessageInfoDe("Kategorie zum Dokumentenfilter")]
   [UserMessageInfoEn("Category of document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_Category")]
   public sealed class Entity_DocumentFilter_Category : UserMessage {
      /// <summary>
      /// DocumentFilter_Category joins the filter to its category; the texts say so in both
      /// languages, "Kategorie zum Dokumentenfilter" and "Category of document filter".
      /// </summary>
      public Entity_DocumentFilter_Category() : base() { }
   }
   /// <summary>
   /// Deleted counterpart of DocumentFilter_Category, matched through
   /// "DEL_DocumentFilter_Category".
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Kategorie zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Category of document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_Category")]
   public sealed class Entity_DEL_DocumentFilter_Category : UserMessage {
      public Entity_DEL_DocumentFilter_Category() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_FileType", "DEL_DocumentFilter_FileType" */
   #region DocumentFilter_FileType
   [Serializable]
   [UserMessageInfoDe("Dateiart zum Dokumentenfilter")]
   [UserMessageInfoEn("File type of document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_FileType")]
   public sealed class Entity_DocumentFilter_FileType : UserMessage {
      /// <summary>
      /// The texts for DocumentFilter_FileType are distinct from the plain FileType texts further
      /// down, so the filter link and the file type itself show different labels.
      /// </summary>
      public Entity_DocumentFilter_FileType() : base() { }
   }
   /// <summary>
   /// The DEL_ form appends the suffix to the full live text, giving "Dateiart zum Dokumentenfilter
   /// (gelöscht)".
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Dateiart zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("File type of document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_FileType")]
   public sealed class Entity_DEL_DocumentFilter_FileType : UserMessage {
      public Entity_DEL_DocumentFilter_FileType() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_KeyWord", "DEL_DocumentFilter_KeyWord" */
   #region DocumentFilter_KeyWord
   [Serializable]
   [UserMessageInfoDe("Schlagwort zum Dokumentenfilter")]
   [UserMessageInfoEn("Keyword of document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_KeyWord")]
   public sealed class Entity_DocumentFilter_KeyWord : UserMessage {
      /// <summary>
      /// Document_KeyWord and DocumentFilter_KeyWord are separate entity names with their own
      /// classes, even though both link to a keyword.
      /// </summary>
      public Entity_DocumentFilter_KeyWord() : base() { }
   }
   /// <summary>
   /// Matched only to "DEL_DocumentFilter_KeyWord"; it has no bearing on the deleted document
   /// keyword class near the top.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Schlagwort zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Keyword of document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_KeyWord")]
   public sealed class Entity_DEL_DocumentFilter_KeyWord : UserMessage {
      public Entity_DEL_DocumentFilter_KeyWord() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_Kind", "DEL_DocumentFilter_Kind" */
   #region DocumentFilter_Kind
   [Serializable]
   [UserMessageInfoDe("Art zum Dokumentenfilter")]
   [UserMessageInfoEn("Kind for document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_Kind")]
   public sealed class Entity_DocumentFilter_Kind : UserMessage {
      /// <summary>
      /// DocumentFilter_Kind keeps the German "Art" and the English "Kind" used by the DocumentKind
      /// texts below.
      /// </summary>
      public Entity_DocumentFilter_Kind() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Art zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Kind for document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_Kind")]
   public sealed class Entity_DEL_DocumentFilter_Kind : UserMessage {
      /// <summary>
      /// Nothing beyond the base call; the deleted text for DocumentFilter_Kind lives in the
      /// attributes on this class.
      /// </summary>
      public Entity_DEL_DocumentFilter_Kind() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_Organization", "DEL_DocumentFilter_Organization" */
   #region DocumentFilter_Organization
   [Serializable]
   [UserMessageInfoDe("Organisation zum Dokumentenfilter")]
   [UserMessageInfoEn("Organization for document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_Organization")]
   public sealed class Entity_DocumentFilter_Organization : UserMessage {
      /// <summary>
      /// Singular "Organisation"/"Organization" here, against the plural form used for
      /// Document_Organization; each text is fixed per class and is not derived from the other.
      /// </summary>
      public Entity_DocumentFilter_Organization() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Organisation zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Organization for document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_Organization")]
   public sealed class Entity_DEL_DocumentFilter_Organization : UserMessage {
      /// <summary>
      /// Deleted counterpart for "DEL_DocumentFilter_Organization".
      /// </summary>
      public Entity_DEL_DocumentFilter_Organization() : base() { }
   }
   #endregion
   /* This is "DocumentFilter_Person", "DEL_DocumentFilter_Person" */
   #region DocumentFilter_Person
   [Serializable]
   [UserMessageInfoDe("Person zum Dokumentenfilter")]
   [UserMessageInfoEn("Person for document filter")]
   [EntityUserMessageAttribute(EntityName = "DocumentFilter_Person")]
   public sealed class Entity_DocumentFilter_Person : UserMessage {
      /// <summary>
      /// DocumentFilter_Person uses singular texts, while Document_Person uses the plural.
      /// </summary>
      public Entity_DocumentFilter_Person() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Person zum Dokumentenfilter (gelöscht)")]
   [UserMessageInfoEn("Person for document filter (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentFilter_Person")]
   public sealed class Entity_DEL_DocumentFilter_Person : UserMessage {
      /// <summary>
      /// Closes the DocumentFilter group; its DEL_ entity name follows the same prefix rule as the
      /// rest of the group.
      /// </summary>
      public Entity_DEL_DocumentFilter_Person() : base() { }
   }
   #endregion
   /* This is "DocumentKind", "DEL_DocumentKind" */
   #region DocumentKind
   //DocumentKind
   [Serializable]
   [UserMessageInfoDe("Dokumentenart")]
   [UserMessageInfoEn("Document kind")]
   [EntityUserMessageAttribute(EntityName = "DocumentKind")]
   public sealed class Entity_DocumentKind : UserMessage {
      /// <summary>
      /// Entity_DocumentKind and Entity_DocumentKind_Description carry the same EntityName and the
      /// same two texts.
      /// </summary>
      public Entity_DocumentKind() : base() { }
   }
   //DocumentKind.Description
   [Serializable]
   [UserMessageInfoDe("Dokumentenart")]
   [UserMessageInfoEn("Document kind")]
   [EntityUserMessageAttribute(EntityName = "DocumentKind")]
   public sealed class Entity_DocumentKind_Description : UserMessage {
      /// <summary>
      /// Every attribute here repeats Entity_DocumentKind's, so a lookup by the entity name
      /// "DocumentKind" can meet two classes; only the type name, ending in _Description, tells
      /// them apart.
      /// </summary>
      public Entity_DocumentKind_Description() : base() { }
   }
   //DEL_DocumentKind
   [Serializable]
   [UserMessageInfoDe("Dokumentenart (gelöscht)")]
   [UserMessageInfoEn("Document kind (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentKind")]
   public sealed class Entity_DEL_DocumentKind : UserMessage {
      /// <summary>
      /// The deleted kind follows the usual DEL_ naming and the "(gelöscht)" and "(deleted)"
      /// suffixes.
      /// </summary>
      public Entity_DEL_DocumentKind() : base() { }
   }
   //DEL_DocumentKind.Description
   [Serializable]
   [UserMessageInfoDe("Dokumentenart (gelöscht)")]
   [UserMessageInfoEn("Document kind (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentKind")]
   public sealed class Entity_DEL_DocumentKind_Description : UserMessage {
      /// <summary>
      /// This class mirrors Entity_DEL_DocumentKind attribute for attribute, just as the live
      /// Description class mirrors Entity_DocumentKind; a change to one text should be made on
      /// both.
      /// </summary>
      public Entity_DEL_DocumentKind_Description() : base() { }
   }
   #endregion
   /* This is "DocumentOrganizationRelation", "DEL_DocumentOrganizationRelation" */
   #region DocumentOrganizationRelation
   [Serializable]
   [UserMessageInfoDe("Art der Organisation (Dokument)")]
   [UserMessageInfoEn("Kind of organisation (document)")]
   [EntityUserMessageAttribute(EntityName = "DocumentOrganizationRelation")]
   public sealed class Entity_DocumentOrganizationRelation : UserMessage {
      /// <summary>
      /// The parenthesised "(Dokument)" and "(document)" set these texts apart from the
      /// PersonOrganizationRelation texts further down, which end in "(Person)" and "(person)".
      /// </summary>
      public Entity_DocumentOrganizationRelation() : base() { }
   }
   /// <summary>
   /// The deleted texts stack two parentheses, "(Dokument) (gelöscht)", because the deleted suffix
   /// is added after the live text unchanged.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Art der Organisation (Dokument) (gelöscht)")]
   [UserMessageInfoEn("Kind of organisation (document) (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentOrganizationRelation")]
   public sealed class
            Entity_DEL_DocumentOrganizationRelation : UserMessage {
      /// <summary>
      /// This class's type name carries DEL_, and its texts end in "(gelöscht)" and "(deleted)".
      /// The EntityName in its attribute is the name of the deleted entity, so any lookup by entity
      /// name goes by that string, not by the class name.
      /// </summary>
      public Entity_DEL_DocumentOrganizationRelation() : base() { }
   }
   #endregion
   /* This is "DocumentPersonRelation", "DEL_DocumentPersonRelation" */
   #region DocumentPersonRelation
   [Serializable]
   [UserMessageInfoDe("Art der Person (Dokument)")]
   [UserMessageInfoEn("Kind of person (document)")]
   [EntityUserMessageAttribute(EntityName = "DocumentPersonRelation")]
   public sealed class Entity_DocumentPersonRelation : UserMessage {
      /// <summary>
      /// Document side of the person relation kinds; the person-side kinds further down use other
      /// entity names.
      /// </summary>
      public Entity_DocumentPersonRelation() : base() { }
   }
   /// <summary>
   /// Deleted form, giving "Kind of person (document) (deleted)" in English.
   /// </summary>
   [Serializable]
   [UserMessageInfoDe("Art der Person (Dokument) (gelöscht)")]
   [UserMessageInfoEn("Kind of person (document) (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_DocumentPersonRelation")]
   public sealed class Entity_DEL_DocumentPersonRelation : UserMessage {
      public Entity_DEL_DocumentPersonRelation() : base() { }
   }
   #endregion
   /* This is "FileType", "DEL_FileType" */
   #region FileType
   //FileType
   [Serializable]
   [UserMessageInfoDe("Dateiart")]
   [UserMessageInfoEn("File type")]
   [EntityUserMessageAttribute(EntityName = "FileType")]
   public sealed class Entity_FileType : UserMessage {
      /// <summary>
      /// FileType is the entity whose properties get their own text classes in the Properties
      /// region below.
      /// </summary>
      public Entity_FileType() : base() { }
   }
   //DEL_FileType
   [Serializable]
   [UserMessageInfoDe("Dateiart (gelöscht)")]
   [UserMessageInfoEn("File type (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_FileType")]
   public sealed class Entity_DEL_FileType : UserMessage {
      /// <summary>
      /// Matched through "DEL_FileType"; the property classes below also name this entity, so
      /// deleted file types share the live property texts.
      /// </summary>
      public Entity_DEL_FileType() : base() { }
   }
   #region Properties
   //Property_FileType_Extension
   [Serializable]
   [UserMessageInfoDe("Dateiendung")]
   [UserMessageInfoEn("File extension")]
   [EntityUserMessageAttribute(EntityName = "FileType", PropertyName = "Extension")]
   [EntityUserMessageAttribute(EntityName = "DEL_FileType",
                               PropertyName = "Extension")]
   public sealed class Property_FileType_Extension : UserMessage {
      /// <summary>
      /// EntityUserMessageAttribute is applied twice, once for "FileType" and once for
      /// "DEL_FileType", which C# allows only when the attribute's AttributeUsage permits multiple
      /// uses; one class thus covers Extension on both entities, and so its texts carry no
      /// "(gelöscht)" suffix.
      /// </summary>
      public Property_FileType_Extension() : base() { }
   }
   //Property_FileType_UseStandardApp
   [Serializable]
   [UserMessageInfoDe("Standard-Anwendung verwenden")]
   [UserMessageInfoEn("Use the standard application")]
   [EntityUserMessageAttribute(EntityName = "FileType", PropertyName = "UseStandardApp")]
   [EntityUserMessageAttribute(EntityName = "DEL_FileType",
                               PropertyName = "UseStandardApp")]
   public sealed class Property_FileType_UseStandardApp : UserMessage {
      /// <summary>
      /// The PropertyName string, not the class name, carries the property link; a renamed property
      /// needs both attributes changed, the FileType one and the DEL_FileType one.
      /// </summary>
      public Property_FileType_UseStandardApp() : base() { }
   }
   //Property_FileType_LocalAppFilePath
   [Serializable]
   [UserMessageInfoDe("Pfad zur Anwendung")]
   [UserMessageInfoEn("Path of application")]
   [EntityUserMessageAttribute(EntityName = "FileType",
                               PropertyName = "LocalAppFilePath")]
   [EntityUserMessageAttribute(EntityName = "DEL_FileType",
                               PropertyName = "LocalAppFilePath")]
   public sealed class Property_FileType_LocalAppFilePath : UserMessage {
      /// <summary>
      /// Same double mapping for LocalAppFilePath; dropping the DEL_FileType attribute would leave
      /// that entity's property with no text from this class.
      /// </summary>
      public Property_FileType_LocalAppFilePath() : base() { }
   }
   #endregion Properties
   #endregion
   /* This is "KeyWord", "DEL_KeyWord" */
   #region KeyWord
   //KeyWord
   [Serializable]
   [UserMessageInfoDe("Schlagwort")]
   [UserMessageInfoEn("Key word")]
   [EntityUserMessageAttribute(EntityName = "KeyWord")]
   public sealed class Entity_KeyWord : UserMessage {
      /// <summary>
      /// KeyWord is the keyword entity itself, separate from the Document_ and DocumentFilter_ link
      /// entities above.
      /// </summary>
      public Entity_KeyWord() : base() { }
   }
   //DEL_KeyWord
   [Serializable]
   [UserMessageInfoDe("Schlagwort (gelöscht)")]
   [UserMessageInfoEn("Key word (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_KeyWord")]
   public sealed class Entity_DEL_KeyWord : UserMessage {
      /// <summary>
      /// Deleted keyword, matched through "DEL_KeyWord".
      /// </summary>
      public Entity_DEL_KeyWord() : base() { }
   }
   #endregion
   /* This is "StorageLocationDirectory" */
   #region StorageLocationDirectory
   //StorageLocationDirectory
   [Serializable]
   [UserMessageInfoDe("Dateisystemverzeichnis")]
   [UserMessageInfoEn("File system directory")]
   [EntityUserMessageAttribute(EntityName = "StorageLocationDirectory")]
   public sealed class Entity_StorageLocationDirectory : UserMessage {
      /// <summary>
      /// StorageLocationDirectory has no DEL_ twin among these classes, and its property classes
      /// name only this entity.
      /// </summary>
      public Entity_StorageLocationDirectory() : base() { }
   }
   #region Properties
   //StorageLocationDirectory.Parent
   [Serializable]
   [UserMessageInfoDe("Übergeordnetes Verzeichnis")]
   [UserMessageInfoEn("Parent directory")]
   [EntityUserMessageAttribute(EntityName = "StorageLocationDirectory",
                               PropertyName = "Parent")]
   public sealed class Property_StorageLocationDirectory_Parent : UserMessage {
      /// <summary>
      /// Parent and ParentID get separate classes and separate texts, each tied by its own
      /// PropertyName.
      /// </summary>
      public Property_StorageLocationDirectory_Parent() : base() { }
   }
   //StorageLocationDirectory.ParentID
   [Serializable]
   [UserMessageInfoDe("ID Übergeordnetes Verzeichnis")]
   [UserMessageInfoEn("Parent directory ID")]
   [EntityUserMessageAttribute(EntityName = "StorageLocationDirectory",
                               PropertyName = "ParentID")]
   public sealed
      class Property_StorageLocationDirectory_ParentID : UserMessage {
      /// <summary>
      /// The German text puts "ID" first and the English puts "ID" last; each language string is
      /// written out on its own rather than built from the other.
      /// </summary>
      public Property_StorageLocationDirectory_ParentID() : base() { }
   }
   #endregion Properties
   #endregion
   /* This is "StorageLocationDirectory_Evaluation" */
   #region StorageLocationDirectory_Evaluation
   [Serializable]
   [UserMessageInfoDe("Verzeichnis-Auswertung")]
   [UserMessageInfoEn("Directory-evaluation")]
   [EntityUserMessageAttribute(EntityName = "StorageLocationDirectory_Evaluation")]
   public sealed class Entity_StorageLocationDirectory_Evaluation : UserMessage {
      /// <summary>
      /// The evaluation entity, like the directory itself, has only a live text and no DEL_
      /// counterpart here.
      /// </summary>
      public Entity_StorageLocationDirectory_Evaluation() : base() { }
   }
   #endregion
   /* This is "Location", "DEL_Location" */
   #region Location
   //Location
   [Serializable]
   [UserMessageInfoDe("Ort")]
   [UserMessageInfoEn("Location")]
   [EntityUserMessageAttribute(EntityName = "Location")]
   public sealed class Entity_Location : UserMessage {
      /// <summary>
      /// Location follows the plain pair pattern, with no property texts.
      /// </summary>
      public Entity_Location() : base() { }
   }
   //DEL_Location
   [Serializable]
   [UserMessageInfoDe("Ort (gelöscht)")]
   [UserMessageInfoEn("Location (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Location")]
   public sealed class Entity_DEL_Location : UserMessage {
      /// <summary>
      /// Deleted location, matched through "DEL_Location".
      /// </summary>
      public Entity_DEL_Location() : base() { }
   }
   #endregion
   /* This is "Person", "DEL_Person" */
   #region Person
   [Serializable]
   [UserMessageInfoDe("Person")]
   [UserMessageInfoEn("Person")]
   [EntityUserMessageAttribute(EntityName = "Person")]
   public sealed class Entity_Person : UserMessage {
      /// <summary>
      /// German and English texts are the same word here, "Person", yet both attributes are still
      /// given.
      /// </summary>
      public Entity_Person() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Person (gelöscht)")]
   [UserMessageInfoEn("Person (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Person")]
   public sealed class Entity_DEL_Person : UserMessage {
      /// <summary>
      /// The deleted texts still differ by language: "(gelöscht)" in German and "(deleted)" in
      /// English.
      /// </summary>
      public Entity_DEL_Person() : base() { }
   }
   #endregion
   /* This is "Person_CommunicationChannel", "DEL_Person_CommunicationChannel" */
   #region Person_CommunicationChannel
   [Serializable]
   [UserMessageInfoDe("Kommunikationskanäle der Person")]
   [UserMessageInfoEn("Communication channels of the Person")]
   [EntityUserMessageAttribute(EntityName = "Person_CommunicationChannel")]
   public sealed class Entity_Person_CommunicationChannel : UserMessage {
      /// <summary>
      /// The Person_ link entities that follow use the same structure as the Document_ link
      /// entities near the top.
      /// </summary>
      public Entity_Person_CommunicationChannel() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Kommunikationskanäle der Person (gelöscht)")]
   [UserMessageInfoEn("Communication channels of the Person (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Person_CommunicationChannel")]
   public sealed class Entity_DEL_Person_CommunicationChannel : UserMessage {
      /// <summary>
      /// Deleted communication channels, matched through "DEL_Person_CommunicationChannel".
      /// </summary>
      public Entity_DEL_Person_CommunicationChannel() : base() { }
   }
   #endregion
   /* This is "Person_Organization", "DEL_Person_Organization" */
   #region Person_Organization
   [Serializable]
   [UserMessageInfoDe("Organisationen zur Person")]
   [UserMessageInfoEn("Organisations for the person")]
   [EntityUserMessageAttribute(EntityName = "Person_Organization")]
   public sealed class Entity_Person_Organization : UserMessage {
      /// <summary>
      /// Person_Organization and Document_Organization are separate entity names whose texts differ
      /// only in "zur Person" versus "zum Dokument".
      /// </summary>
      public Entity_Person_Organization() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Organisationen zur Person (gelöscht)")]
   [UserMessageInfoEn("Organisations for the person (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Person_Organization")]
   public sealed class Entity_DEL_Person_Organization : UserMessage {
      /// <summary>
      /// Deleted form for "DEL_Person_Organization".
      /// </summary>
      public Entity_DEL_Person_Organization() : base() { }
   }
   #endregion
   /* This is "Person_Location", "DEL_Person_Location" */
   #region Person_Location
   [Serializable]
   [UserMessageInfoDe("Orte der Person")]
   [UserMessageInfoEn("Locations of the person")]
   [EntityUserMessageAttribute(EntityName = "Person_Location")]
   public sealed class Entity_Person_Location : UserMessage {
      /// <summary>
      /// Links a person to locations; the Location entity itself has its own pair above.
      /// </summary>
      public Entity_Person_Location() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Orte der Person (gelöscht)")]
   [UserMessageInfoEn("Locations of the person (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_Person_Location")]
   public sealed class Entity_DEL_Person_Location : UserMessage {
      /// <summary>
      /// Deleted form for "DEL_Person_Location".
      /// </summary>
      public Entity_DEL_Person_Location() : base() { }
   }
   #endregion
   /* This is "PersonCommunicationChannelRelation", "DEL_PersonCommunicationChannelRelation" */
   #region PersonCommunicationChannelRelation
   [Serializable]
   [UserMessageInfoDe("Art des Kommunikationswegs (Person)")]
   [UserMessageInfoEn("Kind of communication channel (person)")]
   [EntityUserMessageAttribute(EntityName = "PersonCommunicationChannelRelation")]
   public sealed class Entity_PersonCommunicationChannelRelation : UserMessage {
      /// <summary>
      /// The parenthesised "(Person)" and "(person)" distinguish this relation kind from any
      /// document-side one.
      /// </summary>
      public Entity_PersonCommunicationChannelRelation() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Art des Kommunikationswegs (Person) (gelöscht)")]
   [UserMessageInfoEn("Kind of communication channel (person) (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_PersonCommunicationChannelRelation")]
   public sealed
      class Entity_DEL_PersonCommunicationChannelRelation : UserMessage {
      /// <summary>
      /// The class keyword sits on a wrapped line, but the declaration is the same sealed
      /// UserMessage subclass as the others.
      /// </summary>
      public Entity_DEL_PersonCommunicationChannelRelation() : base() { }
   }
   #endregion
   /* This is "PersonOrganizationRelation", "DEL_PersonOrganizationRelation" */
   #region PersonOrganizationRelation
   [Serializable]
   [UserMessageInfoDe("Art der Organisation (Person)")]
   [UserMessageInfoEn("Kind of organisation (person)")]
   [EntityUserMessageAttribute(EntityName = "PersonOrganizationRelation")]
   public sealed class Entity_PersonOrganizationRelation : UserMessage {
      /// <summary>
      /// Texts match the DocumentOrganizationRelation texts except for the parenthesis, "(Person)"
      /// instead of "(Dokument)".
      /// </summary>
      public Entity_PersonOrganizationRelation() : base() { }
   }
   [Serializable]
   [UserMessageInfoDe("Art der Organisation (Person) (gelöscht)")]
   [UserMessageInfoEn("Kind of organisation (person) (deleted)")]
   [EntityUserMessageAttribute(EntityName = "DEL_PersonOrganizationRelation")]
   public sealed
      class Entity_DEL_PersonOrganizationRelation : UserMessage {
      /// <summary>
      /// Deleted form, with the suffix after the parenthesis: "Kind of organisation (person)
      /// (deleted)".
      /// </summary>
      public Entity_DEL_PersonOrganizationRelation() : base() { }
   }
   #endregion
   /* This is "PersonLocationRelation" */
   #region PersonLocationRelation
   [Serializable]
   [UserMessageInfoDe("Art des Orts (Person)")]
   [UserMessageInfoEn("Kind of location (person)")]
   [EntityUserMessageAttribute(EntityName = "PersonLocationRelation")]
   public sealed class Entity_PersonLocationRelation : UserMessage {
      /// <summary>
      /// PersonLocationRelation has only a live text among these classes, so nothing here maps
      /// "DEL_PersonLocationRelation".
      /// </summary>
      public Entity_PersonLocationRelation() : base() { }
   }
   #endregion
}
