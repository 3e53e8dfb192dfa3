/*
 * Defines localized user-facing texts as one sealed UserMessage subclass per text. Each class
 * carries a German text in UserMessageInfoDe and an English text in UserMessageInfoEn, and the
 * type itself identifies which text is meant. The classes hold no fields of their own. Those whose
 * texts contain numbered placeholders take matching constructor parameters and hand them, in
 * placeholder order, to the UserMessage base constructor. Regions group the texts by area: date
 * ranges, contact kinds, storage location monitoring, file dates, time filtering, orphan
 * documents, relations, key words and conversion editing. Every class is marked Serializable, so
 * its instances can take part in .NET runtime serialization.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    #region Standard
	/// <summary>
	/// Each class in this file pairs exactly one German and one English text. When adding a
	/// message, keep both attributes and give both texts the same numbered placeholders, so neither
	/// language refers to an argument the other lacks.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Ausgeschlossene Einträge anzeigen")]
    [UserMessageInfoEn("Show excluded entries")]
    public sealed class LblShowExcluedItems : UserMessage
    {
        /// <summary>
        /// The empty parameterless constructor implicitly calls the base parameterless constructor
        /// and supplies no arguments, which fits a text that has no placeholders to fill.
        /// </summary>
        public LblShowExcluedItems() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Verzeichnisse ohne neue Dateien anzeigen")]
    [UserMessageInfoEn("Show directories without new files")]
    public sealed class LblShowWithoutUnassigned : UserMessage
    {
        public LblShowWithoutUnassigned() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Nur ausgewählte Dateiarten anzeigen")]
    [UserMessageInfoEn("Show only selected file types")]
    public sealed class LblShowOnlySelectedFileTypes : UserMessage
    {
        public LblShowOnlySelectedFileTypes() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Inklsive Unterverzeichnisse")]
    [UserMessageInfoEn("Include sub directories")]
    public sealed class LblIncludeSubdirectories : UserMessage
    {
        public LblIncludeSubdirectories() { }
    }
    #endregion
    #region Generic entity help
	/// <summary>
	/// These labels name relative date ranges. Each class carries only the wording and contains no
	/// date arithmetic, so what counts as last week or this month is not decided here.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Letzter Monat")]
    [UserMessageInfoEn("Last month")]
    public sealed class LblLastMonth : UserMessage
    {
        public LblLastMonth() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Letzte Woche")]
    [UserMessageInfoEn("Last week")]
    public sealed class LblLastWeek : UserMessage
    {
        public LblLastWeek() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Letztes Jahr")]
    [UserMessageInfoEn("Last year")]
    public sealed class LblLastYear : UserMessage
    {
        public LblLastYear() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Heute")]
    [UserMessageInfoEn("Today")]
    public sealed class LblToday : UserMessage
    {
        public LblToday() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Gestern")]
    [UserMessageInfoEn("Yesterday")]
    public sealed class LblYesterday : UserMessage
    {
        public LblYesterday() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Diese Woche")]
    [UserMessageInfoEn("This week")]
    public sealed class LblThisWeek : UserMessage
    {
        public LblThisWeek() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Dieser Monat")]
    [UserMessageInfoEn("This month")]
    public sealed class LblThisMonth : UserMessage
    {
        public LblThisMonth() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Dieses Jahr")]
    [UserMessageInfoEn("This year")]
    public sealed class LblThisYear : UserMessage
    {
        public LblThisYear() { }
    }

    /// <summary>
    /// Holds only the phrase itself and takes no number. Any count shown next to it, and the time
    /// unit from the Time-filtering region, are therefore not part of this text.
    /// </summary>
    [Serializable()]
	[UserMessageInfoDe("In den letzten")]
    [UserMessageInfoEn("In the last")]
    public sealed class LblInTheLast : UserMessage
    {
        public LblInTheLast() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Bis")]
    [UserMessageInfoEn("To")]
    public sealed class LblTo : UserMessage
    {
        public LblTo() { }
    }

	/// <summary>
	/// Texts for kinds of contact detail, each without arguments. EnumFax has identical German and
	/// English texts, so it reads the same whichever language is used.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Adresse")]
    [UserMessageInfoEn("Address")]
    public sealed class EnumAddress : UserMessage
    {
        public EnumAddress() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Fax")]
    [UserMessageInfoEn("Fax")]
    public sealed class EnumFax : UserMessage
    {
        public EnumFax() { }
    }

	[Serializable()]
    [UserMessageInfoDe("E-Mail")]
    [UserMessageInfoEn("Email")]
    public sealed class EnumEMail : UserMessage
    {
        public EnumEMail() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Telefon")]
    [UserMessageInfoEn("Phone")]
    public sealed class EnumPhone : UserMessage
    {
        public EnumPhone() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Sonstige")]
    [UserMessageInfoEn("Other")]
    public sealed class EnumOther : UserMessage
    {
        public EnumOther() { }
    }
    #endregion

	#region persons
	[Serializable()]
    [UserMessageInfoDe("Personen")]
    [UserMessageInfoEn("Persons")]
    public sealed class LblPersons : UserMessage
    {
        public LblPersons() { }
    }
	#endregion
        
	#region organisations
	[Serializable()]
    [UserMessageInfoDe("Organisationen")]
    [UserMessageInfoEn("Organizations")]
    public sealed class LblOrganizations : UserMessage
    {
        public LblOrganizations() { }
    }
	#endregion

    #region StorageLocation map monitoring
	/// <summary>
	/// Labels for the storage location monitoring view. Only LblStorLocDirFileCount,
	/// QuestionReallyUpdateStorLocDir and LblInfoCStorLocChangeDir in the later regions take
	/// arguments, and each of them passes those arguments straight to the base.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Anzahl Dateien")]
    [UserMessageInfoEn("Number of Files")]
    public sealed class LblNumFiles : UserMessage
    {
        public LblNumFiles() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Auszuwerten")]
    [UserMessageInfoEn("To evaluate")]
    public sealed class LblNumFilesEval : UserMessage
    {
        public LblNumFilesEval() { }
    }

	/// <summary>
	/// The placeholder {0:#,0} uses a .NET custom numeric format. The comma inserts the culture's
	/// group separator, the 0 guarantees at least one digit, and no decimals are shown. For
	/// example, a count of 1234567 prints as (1,234,567) under an English culture and as
	/// (1.234.567) under a German one. A count of 0 prints as (0) rather than empty brackets.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("({0:#,0})")]
    [UserMessageInfoEn("({0:#,0})")]
    public sealed class LblStorLocDirFileCount : UserMessage
    {
        /// <summary>
        /// The count is the only base argument and fills {0} in both texts. No range check is made
        /// here, so a negative value would print with a leading minus sign inside the brackets.
        /// </summary>
        public LblStorLocDirFileCount(int count) : base(count) { }
    }

	[Serializable()]
    [UserMessageInfoDe("Anzahl Dateien im Verzeichnis und allen untergeordneten Verzeichnissen")]
    [UserMessageInfoEn("Number of files in the folder and all sub folders")]
    public sealed class LblStorLocDirFileCountInfo : UserMessage
    {
        public LblStorLocDirFileCountInfo() { }
    }

	[Serializable()]
    [UserMessageInfoDe("text")]
    [UserMessageInfoEn("text")]
    public sealed class LblStorLocDirEvalNewText : UserMessage
    {
        public LblStorLocDirEvalNewText() { }
    }


	/// <summary>
	/// Here {0} has no format specifier, so the count appears in its default integer form without
	/// group separators. For example, 1500 shows as 1500 here, whereas the #,0 messages would show
	/// 1,500.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Wollen Sie wirklich das Verzeichnis anpassen. Im neuen Verzeichnis fehlen {0} Einträge.")]
    [UserMessageInfoEn("Do you really want to change the directory. In the new directory {0} entries are missing.")]
    public sealed class QuestionReallyUpdateStorLocDir : UserMessage
    {
        /// <summary>
        /// countNoFileSystem becomes base argument 0 and is the number the question reports as
        /// missing from the new directory.
        /// </summary>
        public QuestionReallyUpdateStorLocDir(int countNoFileSystem) : base(countNoFileSystem) { }
    }

	[Serializable()]
    [UserMessageInfoDe("Übereinstimmung")]
    [UserMessageInfoEn("Match")]
    public sealed class LblMatch : UserMessage
    {
        public LblMatch() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Legende")]
    [UserMessageInfoEn("Legend")]
    public sealed class LblLegend : UserMessage
    {
        public LblLegend() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Art")]
    [UserMessageInfoEn("Kind")]
    public sealed class LblKind : UserMessage
    {
        public LblKind() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Quelle")]
    [UserMessageInfoEn("Source")]
    public sealed class LblSource : UserMessage
    {
        public LblSource() { }
    }

	/// <summary>
	/// These three texts describe whether an entry is excluded explicitly, excluded through a
	/// parent, or included. They take no arguments, so which state applies is chosen by the code
	/// that creates the instance.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Explizit ausgeschlossen")]
    [UserMessageInfoEn("Explicitely excluded")]
    public sealed class EnumExcludedInstance : UserMessage
    {
        public EnumExcludedInstance() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Indirekt ausgeschlossen")]
    [UserMessageInfoEn("Indirectly excluded")]
    public sealed class EnumExcludedParent : UserMessage
    {
        public EnumExcludedParent() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Enthalten")]
    [UserMessageInfoEn("Included")]
    public sealed class EnumIncluded : UserMessage
    {
        public EnumIncluded() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Ursprünglicher Pfad")]
    [UserMessageInfoEn("Original path")]
    public sealed class LblOriginalPath : UserMessage
    {
        public LblOriginalPath() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Neuer Verzeichnispfad Suchordner")]
    [UserMessageInfoEn("New directory path storage location")]
    public sealed class LblNewStorageLocationPath : UserMessage
    {
        public LblNewStorageLocationPath() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Übereinstimmungen Suchordner - Dateisystem")]
    [UserMessageInfoEn("Matches Storage locateion - file Syste")]
    public sealed class LblMatches : UserMessage
    {
        public LblMatches() { }
    }
    #endregion

	#region File dates
	/// <summary>
	/// Names for the two file timestamps a user can pick between. Like the other Enum-prefixed
	/// classes, they take no arguments.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Erstellungszeit")]
    [UserMessageInfoEn("Creation time")]
    public sealed class EnumFileCreateTime : UserMessage
    {
        public EnumFileCreateTime() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Änderungszeit")]
    [UserMessageInfoEn("Modification time")]
    public sealed class EnumFileModificationTime : UserMessage
    {
        public EnumFileModificationTime() { }
    }
    #endregion

    #region Time-filtering
	/// <summary>
	/// The German texts are dative plurals (Tagen, Monaten, Wochen, Jahren), matching the German
	/// phrase of LblInTheLast. Keep that case when changing either side, or the combined German
	/// wording would no longer read correctly.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Tagen")]
    [UserMessageInfoEn("days")]
    public sealed class EnumTimeTypeDays : UserMessage
    {
        public EnumTimeTypeDays() { }
    }
    
	[Serializable()]
    [UserMessageInfoDe("Monaten")]
    [UserMessageInfoEn("Months")]
    public sealed class EnumDayTypeMonths : UserMessage
    {
        public EnumDayTypeMonths() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Wochen")]
    [UserMessageInfoEn("Weeks")]
    public sealed class EnumTimeTypeWeeks : UserMessage
    {
        public EnumTimeTypeWeeks() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Jahren")]
    [UserMessageInfoEn("Years")]
    public sealed class EnumTimeTypeYears : UserMessage
    {
        public EnumTimeTypeYears() { }
    }
    #endregion

	#region File orphan handling
	/// <summary>
	/// Labels and messages for documents and directories marked orphan. Only
	/// MsgOrphanDocumentsFound carries a value.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Verzeichnisse mit verwaisten Dokumenten")]
    [UserMessageInfoEn("Directories with orphan documents")]
    public sealed class LblOrphanDirectories : UserMessage
    {
        public LblOrphanDirectories() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Verwaiste Dokumente")]
    [UserMessageInfoEn("Orphan documents")]
    public sealed class LblOrphanDocuments : UserMessage
    {
        public LblOrphanDocuments() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Korrektur des verwaisten Verzeichnisses")]
    [UserMessageInfoEn("Correction of orphan the directory")]
    public sealed class LblOrphanDirectoryCorrect : UserMessage
    {
        public LblOrphanDirectoryCorrect() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Korrektur des verwaisten Dokument")]
    [UserMessageInfoEn("Correction of the orphan document")]
    public sealed class LblOrphanDocumentCorrect : UserMessage
    {
        public LblOrphanDocumentCorrect() { }
    }

	[Serializable()]
    [UserMessageInfoDe("verwaist")]
    [UserMessageInfoEn("orphan")]
    public sealed class LblIsOrphan : UserMessage
    {
        public LblIsOrphan() { }
    }

	/// <summary>
	/// numDocs fills {0:#,0} in both texts. For example, 2500 reads Es wurden 2.500 verwaiste
	/// Dokumente gefunden under a German culture. The word order differs between the languages, but
	/// both use the single argument, so one constructor serves both.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Es wurden {0:#,0} verwaiste Dokumente gefunden")]
    [UserMessageInfoEn("{0:#,0} orphan documents where found")]
    public sealed class MsgOrphanDocumentsFound : UserMessage
    {
        /// <summary>
        /// The single integer goes to base argument 0. Adding a second placeholder to either text
        /// would also require a second constructor parameter.
        /// </summary>
        public MsgOrphanDocumentsFound(int numDocs) : base(numDocs) { }
    }

	[Serializable()]
    [UserMessageInfoDe("Das Dokument ist verwaist")]
    [UserMessageInfoEn("The document is orphan")]
    public sealed class MsgIsOrphanDocument : UserMessage
    {
        public MsgIsOrphanDocument() { }
    }
    #endregion

	#region String parts
	/// <summary>
	/// Labels describing which name or address parts are combined into one string. They carry no
	/// arguments, so the parts themselves are not supplied through these messages.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Titel, Vorname und Nachname")]
    [UserMessageInfoEn("Title, first name and last name")]
    public sealed class LblPersonNameParts : UserMessage
    {
        public LblPersonNameParts() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Straße und Hausnummer")]
    [UserMessageInfoEn("Street and house number")]
    public sealed class LblStreetParts : UserMessage
    {
        public LblStreetParts() { }
    }
    #endregion

	#region Relation types
	/// <summary>
	/// Relation labels and the sender and receiver roles. EnumSender has the same text in both
	/// languages.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Beziehung")]
    [UserMessageInfoEn("Relation")]
    public sealed class LblRelation : UserMessage
    {
        public LblRelation() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Relativ")]
    [UserMessageInfoEn("Relative")]
    public sealed class LblRelative : UserMessage
    {
        public LblRelative() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Sender")]
    [UserMessageInfoEn("Sender")]
    public sealed class EnumSender : UserMessage
    {
        public EnumSender() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Empfänger")]
    [UserMessageInfoEn("Receiver")]
    public sealed class EnumReceiver : UserMessage
    {
        public EnumReceiver() { }
    }
    #endregion

	#region Key words
	/// <summary>
	/// Texts for key word handling, including adding and removing references. None of them takes
	/// arguments.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Schlagworte")]
    [UserMessageInfoEn("Key words")]
    public sealed class LblKeyWords : UserMessage
    {
        public LblKeyWords() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Hinzufügen von Verweisen")]
    [UserMessageInfoEn("Addition of references")]
    public sealed class LblReferencesToBeAdded : UserMessage
    {
        public LblReferencesToBeAdded() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Entfernen von Verweisen")]
    [UserMessageInfoEn("Removal of references")]
    public sealed class LblRefrencesToBeRemoved : UserMessage
    {
        public LblRefrencesToBeRemoved() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Fester Wert")]
    [UserMessageInfoEn("Fixed Value")]
    public sealed class EnumFixedValue : UserMessage
    {
        public EnumFixedValue() { }
    }
    #endregion

	#region File patterns
	/// <summary>
	/// Although this text quotes example dates and pattern tokens, it contains no numbered
	/// placeholders. It therefore needs no arguments, and the quotes, letters and digits are shown
	/// literally.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Das Muster setzt sich zusammen aus den folgenden Bestandteilen: 'yyyy' oder 'yy' für das Jahr, 'm' oder 'mm' für den Monat und 'd' oder 'dd' für den Tag. Beispiele sind 'yyyymmdd' für 20220213 oder 'd.m.yy' für 13.2.22")]
    [UserMessageInfoEn("The consists of the following parts: 'yyyy' oder 'yy' for the year, 'm' oder 'mm' for the month and 'd' oder 'dd' for the day. Samples are 'yyyymmdd für 20220212 oder 'd.m.yy' für 13.2.22")]
    public sealed class LblPatternInfo : UserMessage
    {
        public LblPatternInfo() { }
    }
    #endregion

	#region Storage location
	[Serializable()]
    [UserMessageInfoDe("Nur Verzeichnisse mit Änderungen anzeigen")]
    [UserMessageInfoEn("Show only directories with changes")]
    public sealed class LblShowOnlyChangedDirectories : UserMessage
    {
        public LblShowOnlyChangedDirectories() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Nur Verzeichnisse anzeigen mit erzeugten Einträgen")]
    [UserMessageInfoEn("Show only directory with newly created entries")]
    public sealed class LblShowOnlyChangedDirectoriesWithCreation : UserMessage
    {
        public LblShowOnlyChangedDirectoriesWithCreation() { }
    }

	/// <summary>
	/// countDocuments fills {0} and countConfiguredDirs fills {1}, in that order in both languages,
	/// and both use the #,0 format. Swapping the constructor arguments would swap the numbers in
	/// the question. For example, 12000 documents and 8 directories are reported as 12,000 and 8
	/// under an English culture.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Der Suchordner enthält {0:#,0} Dokumente und {1:#,0} konfigurierte Verzeichnisse. Wollen Sie den Suchordner wirklich löschen?")]
    [UserMessageInfoEn("The sotrage Location contains {0:#,0} documents and {1:#,0} configured directories. Do you really want to delete the storage location?")]
    public sealed class QuestionReallyDeleteStorageLocation : UserMessage
    {
        /// <summary>
        /// The argument order passed to the base must stay documents first, then directories, to
        /// match the placeholder indices.
        /// </summary>
        public QuestionReallyDeleteStorageLocation(int countDocuments, int countConfiguredDirs) : base(countDocuments, countConfiguredDirs) { }
    }

	[Serializable()]
    [UserMessageInfoDe("Sichtbarkeit der Spalten des Verzeichnisses")]
    [UserMessageInfoEn("Visibility of directory columns")]
    public sealed class LblVisibleDirectoryColumns : UserMessage
    {
        public LblVisibleDirectoryColumns() { }
    }
    #endregion

	#region Edit Conversion
	/// <summary>
	/// Short header texts for the conversion editing view. Neither takes arguments.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Konfig")]
    [UserMessageInfoEn("Cfg")]
    public sealed class LblHeaderConfiguration: UserMessage
    {
        public LblHeaderConfiguration() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Inkl.")]
    [UserMessageInfoEn("Incl.")]
    public sealed class LblHeaderExclusion: UserMessage
    {
        public LblHeaderExclusion() { }
    }

	[Serializable()]
    [UserMessageInfoDe("Allgemein")]
    [UserMessageInfoEn("General")]
    public sealed class LblGeneral : UserMessage
    {
        public LblGeneral() { }
    }

	/// <summary>
	/// oldpath fills {0} and newPath fills {1}, and both are inserted as plain strings without a
	/// format specifier. In .NET composite formatting an argument's own braces are not parsed
	/// again, so a path containing braces prints as it is. For example, C:\A and D:\B give Ändere
	/// Verzeichnis von C:\A nach D:\B.
	/// </summary>
	[Serializable()]
    [UserMessageInfoDe("Ändere Verzeichnis von {0} nach {1}")]
    [UserMessageInfoEn("Change directory form {0} to {1}")]
    public sealed class LblInfoCStorLocChangeDir : UserMessage
    {
        /// <summary>
        /// The two strings go to the base in placeholder order. Passing newPath first would make
        /// the message state the change in reverse.
        /// </summary>
        public LblInfoCStorLocChangeDir(string oldpath, string newPath) : base(oldpath, newPath) { }
    }
    #endregion


    #region Configuration Status
    /// <summary>
    /// Text for a configuration status. Like the other Enum-prefixed classes, it takes no
    /// arguments.
    /// </summary>
    [Serializable()]
    [UserMessageInfoDe("Unvollständig")]
    [UserMessageInfoEn("Incomplete")]
    public sealed class EnumConfigIncomplete : UserMessage
    {
        public EnumConfigIncomplete() { }
    }

    #endregion
}
