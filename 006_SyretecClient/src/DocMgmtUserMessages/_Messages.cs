/*
 * Defines the label texts for the document-management screens. Each label is its own sealed class
 * derived from UserMessage, and its wording sits in attributes: UserMessageInfoEn holds the
 * English text and UserMessageInfoDe the German one. Most classes have no body and take no
 * arguments. The three date-range labels pass their DateTime values to the UserMessage constructor
 * so that the placeholders in their texts can be filled. The type, not the wording, identifies a
 * message, so labels with the same text stay separate classes.
 */
namespace Syretec.Client.DocMgmtUserMessages;

using Syretec.General.Messages;

/// <summary>
/// Every class repeats the Serializable attribute because SerializableAttribute is not inherited,
/// so a derived type is only serializable if it carries the attribute itself. The class body is
/// empty and the declaration ends in a semicolon; the attributes carry all of the content.
/// </summary>
[Serializable]
[UserMessageInfoEn("Candidates")]
[UserMessageInfoDe("Kandidaten")]
public sealed class LblCandidates : UserMessage;

/// <summary>
/// The English text for the same-name candidate says the file was moved, meaning the name stayed
/// and the location changed. The next class is the opposite case: the same directory is read as a
/// rename.
/// </summary>
[Serializable]
[UserMessageInfoEn("File moved")]
[UserMessageInfoDe("Datei verschoben")]
public sealed class LblCandidatesSameName : UserMessage;

[Serializable]
[UserMessageInfoEn("File renamed")]
[UserMessageInfoDe("Datei umbenannt")]
public sealed class LblCandidatesSameDir : UserMessage;

[Serializable]
[UserMessageInfoEn("Categories")]
[UserMessageInfoDe("Kategorien")]
public sealed class LblCateogries : UserMessage;

[Serializable]
[UserMessageInfoEn("Path")]
[UserMessageInfoDe("Pfad")]
public sealed class LblCategoryPath : UserMessage;

[Serializable]
[UserMessageInfoEn("Changes")]
[UserMessageInfoDe("Änderungen")]
public sealed class LblChanges : UserMessage;

/// <summary>
/// This label and the next are a pair that tells the user what a pending change will do: create a
/// new entry, or link to an entry that already exists.
/// </summary>
[Serializable]
[UserMessageInfoEn("A new entry will be created")]
[UserMessageInfoDe("Es wird eine neuer Eintrag angelegt")]
public sealed class LblChangeCreateNewEntry : UserMessage;

[Serializable]
[UserMessageInfoEn("An existing entry will be referenced")]
[UserMessageInfoDe("Ein bestehender Eintrag wird verknüpft")]
public sealed class LblChangeLinkExistingEntry : UserMessage;

[Serializable]
[UserMessageInfoEn("Postal code and city")]
[UserMessageInfoDe("Postleitzahl und Ort")]
public sealed class LblCityParts : UserMessage;

[Serializable]
[UserMessageInfoEn("Correct")]
[UserMessageInfoDe("Korrigieren")]
public sealed class LblCorrect : UserMessage;

/// <summary>
/// The labels from here to LblCountFilesNew caption counters. The texts cover new and orphaned
/// directories, matches, entries missing from the file system or the storage location, and new
/// files.
/// </summary>
[Serializable]
[UserMessageInfoEn("New directories")]
[UserMessageInfoDe("Neue Verzeichnisse")]
public sealed class LblCountDirsNew : UserMessage;

[Serializable]
[UserMessageInfoEn("Orphan directories")]
[UserMessageInfoDe("Verwaiste Verzeichnisse")]
public sealed class LblCountDirsOrphan : UserMessage;

[Serializable]
[UserMessageInfoEn("Number of matches")]
[UserMessageInfoDe("Anzahl Übereinstimmungen")]
public sealed class LblCountMatchOk : UserMessage;

[Serializable]
[UserMessageInfoEn("Number of entries not in file system")]
[UserMessageInfoDe("Anazhl Eintäge nicht im Dateisystem")]
public sealed class LblCountMatchNotInFileSystem : UserMessage;

[Serializable]
[UserMessageInfoEn("Number of entries not in storage location")]
[UserMessageInfoDe("Anzahl Einträge nicht im Suchordner")]
public sealed class LblCountMatchNotInStorageLocation : UserMessage;

[Serializable]
[UserMessageInfoEn("New Files")]
[UserMessageInfoDe("Neue Dateien")]
public sealed class LblCountFilesNew : UserMessage;

[Serializable]
[UserMessageInfoEn("Date")]
[UserMessageInfoDe("Datum")]
public sealed class LblDate : UserMessage;

[Serializable]
[UserMessageInfoEn("Kind of date")]
[UserMessageInfoDe("Art des Datums")]
public sealed class LblDateKind : UserMessage;

[Serializable]
[UserMessageInfoEn("Deactivate all filters")]
[UserMessageInfoDe("Alle Filter deaktivieren")]
public sealed class LblDeactivateAllFilters : UserMessage;

/// <summary>
/// This is a full-sentence instruction rather than a short caption. Unlike the date-range labels
/// below, its text has no placeholder, so it takes no arguments.
/// </summary>
[Serializable]
[UserMessageInfoEn("Define the time range in which you want to search for documents")]
[UserMessageInfoDe("Legen Sie den Zeitbereich fest, in dem Sie nach Dokumenten suchen wollen")]
public sealed class LblDefineDateRange : UserMessage;

[Serializable]
[UserMessageInfoEn("Directories")]
[UserMessageInfoDe("Verzeichnisse")]
public sealed class LblDirectories : UserMessage;

/// <summary>
/// The class name speaks of directories with the same content, but the text says "renamed or
/// moved". The text is what the user sees, so a rename or move is what this label reports.
/// </summary>
[Serializable]
[UserMessageInfoEn("Directory renamed or moved")]
[UserMessageInfoDe("Verzeichnis umbenannt oder verschoben")]
public sealed class LblDirectoriesWithSameContent : UserMessage;

[Serializable]
[UserMessageInfoEn("Type of change per column")]
[UserMessageInfoDe("Modus der Änderung pro Spalte")]
public sealed class LblDirectoryColumnChangeMode : UserMessage;

[Serializable]
[UserMessageInfoEn("Directory filter")]
[UserMessageInfoDe("Verzeichnis-Filter")]
public sealed class LblDirectoryFilter : UserMessage;

[Serializable]
[UserMessageInfoEn("Directory name")]
[UserMessageInfoDe("Verzeichnis-Name")]
public sealed class LblDirectoryName : UserMessage;

[Serializable]
[UserMessageInfoEn("Drectory path")]
[UserMessageInfoDe("Verzeichnis-Pfad")]
public sealed class LblDirectoryPath : UserMessage;

[Serializable]
[UserMessageInfoEn("Directory")]
[UserMessageInfoDe("Verzeichnis")]
public sealed class LblDirectory : UserMessage;

[Serializable]
[UserMessageInfoEn("Docuement info")]
[UserMessageInfoDe("Dokument-Info")]
public sealed class LblDocumentInfo : UserMessage;

[Serializable]
[UserMessageInfoEn("Configuration of the document filter")]
[UserMessageInfoDe("Konfiguration des Dokumenten-Filters")]
public sealed class LblDocumentFilterConfiguration : UserMessage;

[Serializable]
[UserMessageInfoEn("Document kind")]
[UserMessageInfoDe("Dokumentenart")]
public sealed class LblDocumentKind : UserMessage;

[Serializable]
[UserMessageInfoEn("Document kinds")]
[UserMessageInfoDe("Dokumentenarten")]
public sealed class LblDocumentKinds : UserMessage;

[Serializable]
[UserMessageInfoEn("Used document kinds")]
[UserMessageInfoDe("Verwendete Dokumentenarten")]
public sealed class LblDocumentKindsUsed : UserMessage;

[Serializable]
[UserMessageInfoEn("Change document kind")]
[UserMessageInfoDe("Dokumentenart ändern")]
public sealed class LblDocumentKindUpdate : UserMessage;

[Serializable]
[UserMessageInfoEn("Document kind wil be changed to")]
[UserMessageInfoDe("Dokumentenart wird geändert auf")]
public sealed class LblDocumentKindUpdateInfo : UserMessage;

[Serializable]
[UserMessageInfoEn("Properties for new documents")]
[UserMessageInfoDe("Eigenschaften für neue Dokument")]
public sealed class LblDocumentNewProperties : UserMessage;

[Serializable]
[UserMessageInfoEn("Properties of the documents")]
[UserMessageInfoDe("Eigenschaften der Dokumente")]
public sealed class LblDocumentUpdateProperties : UserMessage;

[Serializable]
[UserMessageInfoEn("Documents")]
[UserMessageInfoDe("Dokumente")]
public sealed class LblDocuments : UserMessage;

[Serializable]
[UserMessageInfoEn("All documents")]
[UserMessageInfoDe("Alle Dokumente")]
public sealed class LblDocumentsAll : UserMessage;

/// <summary>
/// The parameter before is passed straight to the UserMessage base constructor as the value for
/// placeholder {0}. The English pattern yy-MM-dd prints a two-digit year first, then month and day,
/// joined by hyphens. The German pattern dd.MM.yy prints the day first and joins the parts with
/// dots. The same DateTime therefore shows its parts in opposite order in the two languages.
/// </summary>
[Serializable]
[UserMessageInfoEn("Documents before {0:yy-MM-dd}")]
[UserMessageInfoDe("Dokumente vor dem {0:dd.MM.yy}")]
public sealed class LblDocumentsBefore(DateTime before) : UserMessage(before);

/// <summary>
/// This works the same way as LblDocumentsBefore. The since value becomes {0}, and only the wording
/// differs: "since" and "ab dem" in place of "before" and "vor dem".
/// </summary>
[Serializable]
[UserMessageInfoEn("Documents since {0:yy-MM-dd}")]
[UserMessageInfoDe("Dokumente ab dem {0:dd.MM.yy}")]
public sealed class LblDocumentsSince(DateTime since) : UserMessage(since);

/// <summary>
/// The order of the arguments matters. since is passed first and fills {0}, and until is passed
/// second and fills {1}. Swapping them at a call site would swap the two dates in the sentence. The
/// text calls the second date "before", so the wording presents the range as ending just before it.
/// </summary>
[Serializable]
[UserMessageInfoEn("Documents since {0:yy-MM-dd} and before {1:yy-MM-dd}")]
[UserMessageInfoDe("Dokumente ab dem {0:dd.MM.yy} und vor dem {1:dd.MM.yy}")]
public sealed class LblDocumentsBetween(DateTime since, DateTime until) : UserMessage(since, until);

[Serializable]
[UserMessageInfoEn("Documents to be created")]
[UserMessageInfoDe("Zu erzeugende Dokuemente")]
public sealed class LblDocumentsToCreate : UserMessage;

/// <summary>
/// The four "Without ..." labels name documents that lack a category, keyword, organization or
/// person, which reads as an extra filter choice next to the real values.
/// </summary>
[Serializable]
[UserMessageInfoEn("Without category")]
[UserMessageInfoDe("Ohne Kategorie")]
public sealed class LblDocumentWithoutCategory : UserMessage;

[Serializable]
[UserMessageInfoEn("Without keyword")]
[UserMessageInfoDe("Ohne Schlagwort")]
public sealed class LblDocumentWithoutKeyWord : UserMessage;

[Serializable]
[UserMessageInfoEn("Without organization")]
[UserMessageInfoDe("Ohne Organisation")]
public sealed class LblDocumentWithoutOrganization : UserMessage;

[Serializable]
[UserMessageInfoEn("Without person")]
[UserMessageInfoDe("Ohne Person")]
public sealed class LblDocumentWithoutPerson : UserMessage;

[Serializable]
[UserMessageInfoEn("Drag additional file type here")]
[UserMessageInfoDe("Zusätzliche Dateiarten hier hereinziehen")]
public sealed class LblDropFileTypes : UserMessage;

[Serializable]
[UserMessageInfoEn("Drag a category here in order to insert it as child category")]
[UserMessageInfoDe("Ziehen Sie eine Kategorie hierher, um sich als untergeordnete Kategorize einzufügen")]
public sealed class LblDropChildCategory : UserMessage;

/// <summary>
/// The unit (s) is part of the label text itself. Whatever value is shown beside this label should
/// be given in seconds so that it matches.
/// </summary>
[Serializable]
[UserMessageInfoEn("Duration (s)")]
[UserMessageInfoDe("Dauer (s)")]
public sealed class LblDurationLastEvlal : UserMessage;

/// <summary>
/// The edit-mode labels come in pairs. A short caption, such as LblEditModeEdit, is followed by a
/// matching Desc class with a longer explanation. The modes are manual entry, deleting an
/// assignment, and replacing an entry with the currently selected one.
/// </summary>
[Serializable]
[UserMessageInfoEn("Edit manually")]
[UserMessageInfoDe("Manuell erfassen")]
public sealed class LblEditModeEdit : UserMessage;

[Serializable]
[UserMessageInfoEn("Data entry directly via the key board")]
[UserMessageInfoDe("Erfassen der Daten direkt über die Tastatur")]
public sealed class LblEditModeEditDesc : UserMessage;

[Serializable]
[UserMessageInfoEn("Delete assignment")]
[UserMessageInfoDe("Zuordnung löschen")]
public sealed class LblEditModeDelete : UserMessage;

[Serializable]
[UserMessageInfoEn("Delete the assignemt of the entry")]
[UserMessageInfoDe("Löschen der Zuordnung des Eintrag")]
public sealed class LblEditModeDeleteDesc : UserMessage;

[Serializable]
[UserMessageInfoEn("Select entry")]
[UserMessageInfoDe("Eintrag auswählen")]
public sealed class LblEditModeSelect : UserMessage;

[Serializable]
[UserMessageInfoEn("Replacement of the entry with the currently selected Entry")]
[UserMessageInfoDe("Ersetzen des Eintrags durch den momentan ausgewählten Eintrag")]
public sealed class LblEditModeSelectDesc : UserMessage;

[Serializable]
[UserMessageInfoEn("Excluding sub categories")]
[UserMessageInfoDe("Exklusive Unter-Kategorien")]
public sealed class LblExcludeSubcategories : UserMessage;

/// <summary>
/// These three labels name the file timestamps: creation, last access and last modification. Note
/// that the German word for creation is a noun, while the English text is the verb "Create".
/// </summary>
[Serializable]
[UserMessageInfoEn("Create")]
[UserMessageInfoDe("Erzeugung")]
public sealed class LblFileDateCreate : UserMessage;

[Serializable]
[UserMessageInfoEn("Last access")]
[UserMessageInfoDe("Letzter Zugriff")]
public sealed class LblFileDateLastAccess : UserMessage;

[Serializable]
[UserMessageInfoEn("Last modification")]
[UserMessageInfoDe("Letzte Änderung")]
public sealed class LblFileDateModify : UserMessage;

[Serializable]
[UserMessageInfoEn("File information")]
[UserMessageInfoDe("Datei-Information")]
public sealed class LblFileInfo : UserMessage;

[Serializable]
[UserMessageInfoEn("Kind")]
[UserMessageInfoDe("Art")]
public sealed class LblFileItemType : UserMessage;

[Serializable]
[UserMessageInfoEn("File name")]
[UserMessageInfoDe("Dateiname")]
public sealed class LblFileName : UserMessage;

[Serializable]
[UserMessageInfoEn("Files")]
[UserMessageInfoDe("Dateien")]
public sealed class LblFiles : UserMessage;

/// <summary>
/// The texts here are the same as LblCategoryPath in both languages. It is kept as a separate class
/// so that the file path and the category path can be told apart by type.
/// </summary>
[Serializable]
[UserMessageInfoEn("Path")]
[UserMessageInfoDe("Pfad")]
public sealed class LblFilePath : UserMessage;

[Serializable]
[UserMessageInfoEn("File types")]
[UserMessageInfoDe("Datearten")]
public sealed class LblFileTypes : UserMessage;

[Serializable]
[UserMessageInfoEn("Start date for evaluation")]
[UserMessageInfoDe("Start-Datum für Auswertung")]
public sealed class LblFilesStartDate : UserMessage;

/// <summary>
/// This label and the next two caption a breakdown of files: those left after filtering, the
/// overall total, and those not assigned. The three counts are shown alongside the start date
/// above.
/// </summary>
[Serializable]
[UserMessageInfoEn("Filtered")]
[UserMessageInfoDe("Gefiltert")]
public sealed class LblFilesToEvaluate : UserMessage;

[Serializable]
[UserMessageInfoEn("In total")]
[UserMessageInfoDe("Insgesamt")]
public sealed class LblFilesTotal : UserMessage;

[Serializable]
[UserMessageInfoEn("Unassigned")]
[UserMessageInfoDe("Nicht zugeordnet")]
public sealed class LblFilesUnassigned : UserMessage;

[Serializable]
[UserMessageInfoEn("Filter active")]
[UserMessageInfoDe("Filter aktiv")]
public sealed class LblFilterActive : UserMessage;

/// <summary>
/// The German text "Verzeichnis" is the same as LblDirectory's German text, while the English texts
/// differ ("Folder" against "Directory"). A German user cannot tell the two apart by wording alone.
/// </summary>
[Serializable]
[UserMessageInfoEn("Folder")]
[UserMessageInfoDe("Verzeichnis")]
public sealed class LblFoler : UserMessage;

[Serializable]
[UserMessageInfoEn("From")]
[UserMessageInfoDe("Von")]
public sealed class LblFrom : UserMessage;
