/*
 * Declares one sealed, serializable UserMessage subclass per entity property. Each carries a
 * German text, an English text, and one or two EntityUserMessage attributes naming the property it
 * is tied to. None of the classes adds fields or logic, and every constructor only chains to the
 * UserMessage parameterless constructor. All of their information therefore sits in attribute
 * metadata, which code outside these classes has to read. Classes with two EntityUserMessage
 * attributes share one text between two property names; this compiles only because that attribute
 * allows multiple use.
 */
using System;
using Syretec.General.Messages;
using Syretec.Composition;


namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kategorien")]
    [UserMessageInfoEn("Categories")]
    [EntityUserMessage(PropertyName = "Categories")]
    [Serializable]
    public sealed class Property_Categories : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Adds nothing to the base initialization; the class's meaning is the text pair
        /// "Kategorien"/"Categories" bound to the property name "Categories".
        /// </summary>
        public Property_Categories()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kategorie")]
    [UserMessageInfoEn("Category")]
    [EntityUserMessage(PropertyName = "Category")]
    [EntityUserMessage(PropertyName = "DocumentCategory")]
    [Serializable]
    public sealed class Property_Category : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Covers both "Category" and "DocumentCategory"; removing either attribute unbinds that
        /// name, while the other name keeps the same texts.
        /// </summary>
        public Property_Category()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kategorie ID")]
    [UserMessageInfoEn("Category ID")]
    [EntityUserMessage(PropertyName = "CategoryID")]
    [EntityUserMessage(PropertyName = "DocumentCategoryID")]
    [Serializable]
    public sealed class Property_CategoryID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Uses the same dual binding as the category message, here for "CategoryID" and
        /// "DocumentCategoryID", with one shared pair of texts.
        /// </summary>
        public Property_CategoryID()
            : base()
        {
        }

       #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kommunkationskanal")]
    [UserMessageInfoEn("Communication channel")]
    [EntityUserMessage(PropertyName = "CommunicationChannel")]
    [Serializable]
    public sealed class Property_CommunicationChannel : UserMessage
    {
        #region Public methods

        /// <summary>
        /// PropertyName "CommunicationChannel" is a plain string literal, so renaming the entity
        /// property is not caught by the compiler here.
        /// </summary>
        public Property_CommunicationChannel()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kommunkationskanal-ID")]
    [UserMessageInfoEn("Communication channel ID")]
    [EntityUserMessage(PropertyName = "CommunicationChannelID")]
    [Serializable]
    public sealed class Property_CommunicationChannelID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Tied only to "CommunicationChannelID"; the body is empty because the base constructor
        /// does all of the setup.
        /// </summary>
        public Property_CommunicationChannelID()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Art des Kommunkationskanals")]
    [UserMessageInfoEn("Type of communication channel")]
    [EntityUserMessage(PropertyName = "CommunicationChannelRelation")]
    [Serializable]
    public sealed class Property_CommunicationChannelRelation : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CommunicationChannelRelation"; its texts describe the type of channel and are
        /// separate from those of the "CommunicationChannel" message.
        /// </summary>
        public Property_CommunicationChannelRelation()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Art des Kommunkationskanals-ID")]
    [UserMessageInfoEn("Type of communication channel-ID")]
    [EntityUserMessage(PropertyName = "CommunicationChannelRelationID")]
    [Serializable]
    public sealed class Property_CommunicationChannelRelationID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to the ID property "CommunicationChannelRelationID", with its own German and
        /// English texts apart from the relation message.
        /// </summary>
        public Property_CommunicationChannelRelationID()
            : base()
        {
        }

        #endregion
    }


    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Kommunikationskanäle")]
    [UserMessageInfoEn("Communication channels")]
    [EntityUserMessage(PropertyName = "CommunicationChannels")]
    [Serializable]
    public sealed class Property_CommunicationChannels : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Plural counterpart bound to "CommunicationChannels"; singular and plural are distinct
        /// classes, so each property name needs its own attribute.
        /// </summary>
        public Property_CommunicationChannels()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl aller Dokumente")]
    [UserMessageInfoEn("Number of all documents")]
    [EntityUserMessage(PropertyName = "CountAllDocuments")]
    [Serializable]
    public sealed class Property_CountAllDocumens : UserMessage
    {
        #region Public methods

        /// <summary>
        /// The class name and the bound string differ: PropertyName is "CountAllDocuments", so
        /// renaming the class leaves the binding unchanged.
        /// </summary>
        public Property_CountAllDocumens()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl aller Dateien")]
    [UserMessageInfoEn("Number of all files")]
    [EntityUserMessage(PropertyName = "CountAllFiles")]
    [Serializable]
    public sealed class Property_CountAllEvalFiles : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountAllFiles" even though the class name reads differently; the attribute
        /// string, not the class name, holds the property name.
        /// </summary>
        public Property_CountAllEvalFiles()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl aller nicht zugewiesener Dateien")]
    [UserMessageInfoEn("Number of all unassigned files")]
    [EntityUserMessage(PropertyName = "CountUnassignedAllFiles")]
    [Serializable]
    public sealed class Property_CountAllUnassignedFiles : UserMessage
    {
        #region Public methods

        /// <summary>
        /// The attribute names "CountUnassignedAllFiles", whose word order differs from the class
        /// name, so a search for the property must use this exact string.
        /// </summary>
        public Property_CountAllUnassignedFiles()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl Verzeichnisse mit auszuwertenden Dateien")]
    [UserMessageInfoEn("Number of directories with files to be evaluated")]
    [EntityUserMessage(PropertyName = "CountEvalDirectories")]
    [Serializable]
    public sealed class Property_CountEvalDirectories : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountEvalDirectories"; the class is sealed like every sibling here, so the
        /// message cannot be extended by inheritance.
        /// </summary>
        public Property_CountEvalDirectories()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl auszuwertende Dateien")]
    [UserMessageInfoEn("Number of unassigned files")]
    [EntityUserMessage(PropertyName = "CountEvalFiles")]
    [Serializable]
    public sealed class Property_CountEvalFiles : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountEvalFiles"; the German and English texts sit in two separate attributes,
        /// so each language is edited independently.
        /// </summary>
        public Property_CountEvalFiles()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl Verzeichnisse mit noch nicht zugeordneten auszuwertenden Dateien")]
    [UserMessageInfoEn("Number of directories with unassigned files to be evaluated")]
    [EntityUserMessage(PropertyName = "CountEvalUnassignedDirectories")]
    [Serializable]
    public sealed class Property_CountEvalUnassignedDirectories : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountEvalUnassignedDirectories"; attribute arguments must be compile-time
        /// constants, so these texts cannot be computed or loaded at run time.
        /// </summary>
        public Property_CountEvalUnassignedDirectories()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl auszuwertende noch nicht zugeordnete Dateien")]
    [UserMessageInfoEn("Number of unassigned files to be evaluated")]
    [EntityUserMessage(PropertyName = "CountEvalUnassignedFiles")]
    [Serializable]
    public sealed class Property_CountEvalUnassignedFiles : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountEvalUnassignedFiles"; the blank line in the body has no effect, and
        /// construction is the same as UserMessage's parameterless one.
        /// </summary>
        public Property_CountEvalUnassignedFiles()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl Unterverzeichnisse")]
    [UserMessageInfoEn("Number of sub directories")]
    [EntityUserMessage(PropertyName = "CountDirectories")]
    [Serializable]
    public sealed class Property_CountDirectories : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountDirectories"; because the class declares no fields, serializing an
        /// instance stores only the state UserMessage itself holds.
        /// </summary>
        public Property_CountDirectories()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl Dokumente")]
    [UserMessageInfoEn("Number of documents")]
    [EntityUserMessage(PropertyName = "CountDocuments")]
    [Serializable]
    public sealed class Property_CountDocuments : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountDocuments", a separate name from "CountAllDocuments", so the two counts
        /// get distinct messages.
        /// </summary>
        public Property_CountDocuments()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Anzahl nicht zugewiesener Dateien")]
    [UserMessageInfoEn("Number of unassigned files")]
    [EntityUserMessage(PropertyName = "CountUnassignedFiles")]
    [Serializable]
    public sealed class Property_CountUnassignedFiles : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "CountUnassignedFiles", which differs from the "CountUnassignedAllFiles"
        /// binding above by word order.
        /// </summary>
        public Property_CountUnassignedFiles()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Stadt")]
    [UserMessageInfoEn("City")]
    [EntityUserMessage(PropertyName = "City")]
    [Serializable]
    public sealed class Property_City : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "City"; the explicit ": base()" is equivalent to omitting it and calls
        /// UserMessage's parameterless constructor.
        /// </summary>
        public Property_City()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Land")]
    [UserMessageInfoEn("Country")]
    [EntityUserMessage(PropertyName = "Country")]
    [Serializable]
    public sealed class Property_Country : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Country" with the texts "Land"/"Country"; no per-instance data is set, so all
        /// instances are interchangeable apart from base state.
        /// </summary>
        public Property_Country()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Zeit der letzten Auswertung")]
    [UserMessageInfoEn("Date of alst evaluation")]
    [EntityUserMessage(PropertyName = "DateLastEval")]
    [Serializable]
    public sealed class Property_DateLastEval : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DateLastEval"; the texts are fixed at compile time, so correcting them means
        /// editing this attribute and rebuilding.
        /// </summary>
        public Property_DateLastEval()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datum von")]
    [UserMessageInfoEn("Date from")]
    [EntityUserMessage(PropertyName = "DateDocumentFrom")]
    [Serializable]
    public sealed class Property_DateDocumentFrom : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DateDocumentFrom"; it is one end of a date range whose other end is the
        /// "DateDocumentTo" message.
        /// </summary>
        public Property_DateDocumentFrom()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dokumenten-Datum")]
    [UserMessageInfoEn("Document date")]
    [EntityUserMessage(PropertyName = "DateDocumentPublished")]
    [Serializable]
    public sealed class Property_DateDocumentPublished : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DateDocumentPublished", with the display text "Dokumenten-Datum"/"Document
        /// date" rather than a wording that follows the property name.
        /// </summary>
        public Property_DateDocumentPublished()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datum bis")]
    [UserMessageInfoEn("Date to")]
    [EntityUserMessage(PropertyName = "DateDocumentTo")]
    [Serializable]
    public sealed class Property_DateDocumentTo : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DateDocumentTo"; together with "DateDocumentFrom" it gives the two range ends
        /// separate texts.
        /// </summary>
        public Property_DateDocumentTo()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Standardwert")]
    [UserMessageInfoEn("Default value")]
    [EntityUserMessage(PropertyName = "DefaultValue")]
    [Serializable]
    public sealed class Property_DefaultValue : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DefaultValue"; the German "Standardwert" and English "Default value" are read
        /// from the attributes, not from this class's code.
        /// </summary>
        public Property_DefaultValue()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Art des Standardwerts")]
    [UserMessageInfoEn("Type of default value")]
    [EntityUserMessage(PropertyName = "DefaultValueType")]
    [Serializable]
    public sealed class Property_DefaultValueType : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DefaultValueType"; this is separate from "DefaultValue", so each property
        /// reports under its own text.
        /// </summary>
        public Property_DefaultValueType()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Definition")]
    [UserMessageInfoEn("Definition")]
    [EntityUserMessage(PropertyName = "Definition")]
    [Serializable]
    public sealed class Property_Definition : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Definition", whose German and English texts are identical strings, so both
        /// languages show the same word.
        /// </summary>
        public Property_Definition()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Verzeichnis")]
    [UserMessageInfoEn("Directory")]
    [EntityUserMessage(PropertyName = "Directory")]
    [Serializable]
    public sealed class Property_Directory : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Directory"; the property's ID has its own message class, bound to
        /// "DirectoryID".
        /// </summary>
        public Property_Directory()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Verzeichnis-ID")]
    [UserMessageInfoEn("Directory ID")]
    [EntityUserMessage(PropertyName = "DirectoryID")]
    [Serializable]
    public sealed class Property_DirectoryID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DirectoryID"; only one attribute is applied, so no other property name such as
        /// a "Document..." variant maps here.
        /// </summary>
        public Property_DirectoryID()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dokument")]
    [UserMessageInfoEn("Document")]
    [EntityUserMessage(PropertyName = "Document")]
    [Serializable]
    public sealed class Property_Document : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Document"; the constructor is public and parameterless, so the type can be
        /// created without arguments.
        /// </summary>
        public Property_Document()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dokument ID")]
    [UserMessageInfoEn("Document ID")]
    [EntityUserMessage(PropertyName = "DocumentID")]
    [Serializable]
    public sealed class Property_DocumentID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DocumentID"; the texts "Dokument ID"/"Document ID" mirror the spacing style
        /// used for the category ID.
        /// </summary>
        public Property_DocumentID()
            : base()
        {

        }
        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datumseinstellung")]
    [UserMessageInfoEn("Date setting")]
    [EntityUserMessage(PropertyName = "DocumentPropDetDate")]
    [Serializable]
    public sealed class Property_DocumentPropDetDate : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DocumentPropDetDate", displayed as "Datumseinstellung"/"Date setting"; the
        /// display text does not follow the property name's wording.
        /// </summary>
        public Property_DocumentPropDetDate()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datumseinstellungs-ID")]
    [UserMessageInfoEn("Date setting ID")]
    [EntityUserMessage(PropertyName = "DocumentPropDetDateID")]
    [Serializable]
    public sealed class Property_DocumentPropDetDateID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DocumentPropDetDateID"; it pairs with the date-setting message above and has
        /// its own ID texts.
        /// </summary>
        public Property_DocumentPropDetDateID()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Komplette Dauer der Auswertung")]
    [UserMessageInfoEn("Complete duration of evaluation")]
    [EntityUserMessage(PropertyName = "DurationLastEvalTotal")]
    [Serializable]
    public sealed class Property_DurationLastEvalTotal : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DurationLastEvalTotal"; it is one of four duration messages, and the other
        /// three cover database read, file-system read and database write.
        /// </summary>
        public Property_DurationLastEvalTotal()
            : base()
        {

        }
        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dauer der Auswertung für Lesen der Datenbank")]
    [UserMessageInfoEn("Duration of evaluation for reading the database")]
    [EntityUserMessage(PropertyName = "DurationLastEvalDatabaseRead")]
    [Serializable]
    public sealed class Property_DurationLastEvalDatabaseRead : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DurationLastEvalDatabaseRead"; the region encloses only this constructor, and
        /// the trailing blank line has no effect.
        /// </summary>
        public Property_DurationLastEvalDatabaseRead()
            : base()
        {

        }

        #endregion

    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dauer der Auswertung für Lesen des Dateisystem")]
    [UserMessageInfoEn("Duration of evaluation for reading the file system")]
    [EntityUserMessage(PropertyName = "DurationLastEvalFileSystemRead")]
    [Serializable]
    public sealed class Property_DurationLastEvalFileSystemRead : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DurationLastEvalFileSystemRead", the file-system part among the duration
        /// messages.
        /// </summary>
        public Property_DurationLastEvalFileSystemRead()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dauer der Auswertung für Schreiben der Datenbank")]
    [UserMessageInfoEn("Duration of evaluation for writing the database")]
    [EntityUserMessage(PropertyName = "DurationLastEvalDatabaseWrite")]
    [Serializable]
    public sealed class Property_DurationLastEvalDatabaseWrite : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DurationLastEvalDatabaseWrite", the database-write counterpart to the
        /// database-read message.
        /// </summary>
        public Property_DurationLastEvalDatabaseWrite()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Auswertungen")]
    [UserMessageInfoEn("Evaluations")]
    [EntityUserMessage(PropertyName = "Evaluations")]
    [Serializable]
    public sealed class Property_Evaluations : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Evaluations", the plural collection name, which is separate from the singular
        /// "EvaluationType" binding.
        /// </summary>
        public Property_Evaluations()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Auswertungsart")]
    [UserMessageInfoEn("Evaluation type")]
    [EntityUserMessage(PropertyName = "EvaluationType")]
    [Serializable]
    public sealed class Property_EvaluationType : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "EvaluationType" with the texts "Auswertungsart"/"Evaluation type".
        /// </summary>
        public Property_EvaluationType()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Ausdruck")]
    [UserMessageInfoEn("Expression")]
    [EntityUserMessage(PropertyName = "Expression")]
    [Serializable]
    public sealed class Property_Expression : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "Expression"; the German text "Ausdruck" and the English "Expression" are
        /// supplied only through attributes.
        /// </summary>
        public Property_Expression()
            : base()
        {

        }

        #endregion

    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datei")]
    [UserMessageInfoEn("File")]
    [EntityUserMessage(PropertyName = "File")]
    [Serializable]
    public sealed class Property_File : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "File"; ID, dates, path and type of the file each have their own message class
        /// below.
        /// </summary>
        public Property_File()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Datei-ID")]
    [UserMessageInfoEn("File ID")]
    [EntityUserMessage(PropertyName = "FileID")]
    [Serializable]
    public sealed class Property_FileID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileID"; only the property name string links this message to that property.
        /// </summary>
        public Property_FileID()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Letzter Zugriff")]
    [UserMessageInfoEn("Last access")]
    [EntityUserMessage(PropertyName = "FileDateAccess")]
    [Serializable]
    public sealed class Property_FileDateAccess : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileDateAccess", shown as "Letzter Zugriff"/"Last access", a wording unlike
        /// the property name.
        /// </summary>
        public Property_FileDateAccess()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Erstellungszeit")]
    [UserMessageInfoEn("Creation time")]
    [EntityUserMessage(PropertyName = "FileDateCreate")]
    [Serializable]
    public sealed class Property_FileDateCreate : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileDateCreate"; it is one of three file timestamp messages, with access and
        /// modify bound separately.
        /// </summary>
        public Property_FileDateCreate()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Änderungszeit")]
    [UserMessageInfoEn("Modification time")]
    [EntityUserMessage(PropertyName = "FileDateModify")]
    [Serializable]
    public sealed class Property_FileDateModify : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileDateModify", shown as "Änderungszeit"/"Modification time".
        /// </summary>
        public Property_FileDateModify()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dateipfad")]
    [UserMessageInfoEn("File path")]
    [EntityUserMessage(PropertyName = "FilePath")]
    [Serializable]
    public sealed class Property_FilePath : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FilePath"; an instance holds no path value, only the inherited UserMessage
        /// state.
        /// </summary>
        public Property_FilePath()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dateiart")]
    [UserMessageInfoEn("File type")]
    [EntityUserMessage(PropertyName = "FileType")]
    [Serializable]
    public sealed class Property_FileType : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileType"; singular type, its ID and the plural list are three separate
        /// message classes.
        /// </summary>
        public Property_FileType()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dateiart ID ")]
    [UserMessageInfoEn("File type id")]
    [EntityUserMessage(PropertyName = "FileTypeID")]
    [Serializable]
    public sealed class Property_FileTypeID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileTypeID"; the texts are used exactly as written, with no trimming done in
        /// this class.
        /// </summary>
        public Property_FileTypeID()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Dateiarten")]
    [UserMessageInfoEn("File types")]
    [EntityUserMessage(PropertyName = "FileTypes")]
    [Serializable]
    public sealed class Property_FileTypes : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FileTypes", the plural collection; it does not cover "FileType" or
        /// "FileTypeID".
        /// </summary>
        public Property_FileTypes()
            : base()
        {

        }

        #endregion
    }
    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Vorname")]
    [UserMessageInfoEn("First name")]
    [EntityUserMessage(PropertyName = "FirstName")]
    [Serializable]
    public sealed class Property_FirstName : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FirstName"; the class is sealed and serializable like its siblings and adds no
        /// members.
        /// </summary>
        public Property_FirstName()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Langname")]
    [UserMessageInfoEn("Full name")]
    [EntityUserMessage(PropertyName = "FullName")]
    [Serializable]
    public sealed class Property_FullName : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "FullName", shown as "Langname"/"Full name".
        /// </summary>
        public Property_FullName()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Hausnummer")]
    [UserMessageInfoEn("House number")]
    [EntityUserMessage(PropertyName = "HouseNumber")]
    [Serializable]
    public sealed class Property_HouseNumber : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "HouseNumber", one of the address fields, along with City and Country.
        /// </summary>
        public Property_HouseNumber()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Schlagwort")]
    [UserMessageInfoEn("Keyword")]
    [EntityUserMessage(PropertyName = "DocumentKeyWord")]
    [Serializable]
    public sealed class Property_KeyWord : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "DocumentKeyWord" rather than "KeyWord", so the class name does not match the
        /// property name it serves.
        /// </summary>
        public Property_KeyWord()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Schlagwort")]
    [UserMessageInfoEn("Keyword")]
    [EntityUserMessage(PropertyName = "DocumentKeyWordID")]
    [Serializable]
    public sealed class Property_KeyWordID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Uses exactly the same texts as the keyword message but binds "DocumentKeyWordID", so
        /// both properties display the same words.
        /// </summary>
        public Property_KeyWordID()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Schlagworte")]
    [UserMessageInfoEn("Keywords")]
    [EntityUserMessage(PropertyName = "KeyWords")]
    [Serializable]
    public sealed class Property_KeyWords : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to "KeyWords"; unlike the two classes above, the name has no "Document" prefix.
        /// </summary>
        public Property_KeyWords()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Art")]
    [UserMessageInfoEn("Kind")]
    [EntityUserMessage(PropertyName = "Kind")]
    [EntityUserMessage(PropertyName = "DocumentKind")]
    [Serializable]
    public sealed class Property_Kind : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to both "Kind" and "DocumentKind", so one text pair, "Art"/"Kind", serves both
        /// property names.
        /// </summary>
        public Property_Kind()
            : base()
        {

        }

        #endregion
    }

    /// <summary>
    ///  Fehlermeldung User Messages
    /// </summary>
    [UserMessageInfoDe("Art ID")]
    [UserMessageInfoEn("Kind ID")]
    [EntityUserMessage(PropertyName = "KindID")]
    [EntityUserMessage(PropertyName = "DocumentKindID")]
    [Serializable]
    public sealed class Property_KindID : UserMessage
    {
        #region Public methods

        /// <summary>
        /// Bound to both "KindID" and "DocumentKindID", the ID counterpart of the dual Kind binding
        /// above.
        /// </summary>
        public Property_KindID()
            : base()
        {

        }

        #endregion
    }
}
