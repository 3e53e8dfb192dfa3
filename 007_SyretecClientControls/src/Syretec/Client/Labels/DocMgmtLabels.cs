/*
 * Collects document-management user messages, used as UI labels and property captions, into one
 * static catalog. Each getter returns a message object created once when the class is initialized,
 * so every caller shares the same instance. Label_ members mostly wrap Lbl types and Property_
 * members mostly wrap Property_ types, with some exceptions where the backing type comes from
 * another group or its name differs from the property. No initializer reads another member, so the
 * order of declarations does not change any value.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.Labels;

/// <summary>
/// Static, so it cannot be instantiated or inherited; to add a message, add another get-only
/// property with an initializer in the same form.
/// </summary>
public static class DocMgmtLabels
{
	/// <summary>
	/// A get-only auto-property with an initializer: the object is built once during static
	/// initialization, and every later read returns that same reference. There is no setter, so
	/// code elsewhere cannot replace the message.
	/// </summary>
	public static UserMessage Label_Absolute { get; } = new LblAbsolute();
	public static UserMessage Label_ApplyToAllFilteredEntries { get; } = new LblApplyToAllFilteredEntries();
	public static UserMessage Label_CandidatesSameName { get; } = new LblCandidatesSameName();
	public static UserMessage Label_CandidatesSameDir { get; } = new LblCandidatesSameDir();
	public static UserMessage Label_Candidates { get; } = new LblCandidates();
	/// <summary>
	/// Backed by LblCateogries, whose name does not match the property name; when tracing this
	/// label's text, search for the type as written here.
	/// </summary>
	public static UserMessage Label_Categories { get; } = new LblCateogries();
	public static UserMessage Label_CategoryPath { get; } = new LblCategoryPath();
	public static UserMessage Label_Changes { get; } = new LblChanges();
	public static UserMessage Label_ChangeCreateNewEntry { get; } = new LblChangeCreateNewEntry();
	public static UserMessage Label_ChangeLinkExistingEntry { get; } = new LblChangeLinkExistingEntry();
	public static UserMessage Label_CityParts { get; } = new LblCityParts();
	public static UserMessage Label_Correct { get; } = new LblCorrect();
	public static UserMessage Label_CountMatchOk { get; } = new LblCountMatchOk();
	public static UserMessage Label_CountMatchNotInFileSystem { get; } = new LblCountMatchNotInFileSystem();
	public static UserMessage Label_CountMatchNotInStorageLocation { get; } = new LblCountMatchNotInStorageLocation();
	public static UserMessage Label_Date { get; } = new LblDate();
	public static UserMessage Label_DateKind { get; } = new LblDateKind();
	/// <summary>
	/// Backed by a Property_ type rather than an Lbl type like its neighbours, so look for
	/// Property_DateLastEval when tracing where this label's text comes from.
	/// </summary>
	public static UserMessage Label_DateLastEval { get; } = new Property_DateLastEval();
	/// <summary>
	/// Backed by LblDurationLastEvlal; the type name and the property name are not spelled alike,
	/// so a search for one will not find the other.
	/// </summary>
	public static UserMessage Label_DurationLastEval { get; } = new LblDurationLastEvlal();
	/// <summary>
	/// Backed by EnumTimeTypeDays, which is not an Lbl type; this label reuses that message
	/// object's type instead of a dedicated label type.
	/// </summary>
	public static UserMessage Label_Days { get; } = new EnumTimeTypeDays();
	public static UserMessage Label_DefineDateRange { get; } = new LblDefineDateRange();
	public static UserMessage Label_Directories { get; } = new LblDirectories();
	public static UserMessage Label_Directory { get; } = new LblDirectory();
	public static UserMessage Label_DirectoryFilter { get; } = new LblDirectoryFilter();
	public static UserMessage Label_DirectoryColumnChangeMode { get; } = new LblDirectoryColumnChangeMode();
	public static UserMessage Label_DirectoryName { get; } = new LblDirectoryName();
	public static UserMessage Label_DirectoriesWithSameContent { get; } = new LblDirectoriesWithSameContent();
	public static UserMessage Label_Documents { get; } = new LblDocuments();
	public static UserMessage Label_DocumentsToCreate { get; } = new LblDocumentsToCreate();
	public static UserMessage Label_DocumentNewProperties { get; } = new LblDocumentNewProperties();
	public static UserMessage Label_DocumentInfo { get; } = new LblDocumentInfo();
	/// <summary>
	/// Backed by MsgIsOrphanDocument, a Msg type, while Label_IsOrphan further down uses
	/// LblIsOrphan; the two are separate objects of different types.
	/// </summary>
	public static UserMessage Label_DocumentIsOrphan { get; } = new MsgIsOrphanDocument();
	public static UserMessage Label_DocumentKind { get; } = new LblDocumentKind();
	public static UserMessage Label_DocumentKinds { get; } = new LblDocumentKinds();
	public static UserMessage Label_DocumentKindsUsed { get; } = new LblDocumentKindsUsed();
	public static UserMessage Label_DocumentKindUpdate { get; } = new LblDocumentKindUpdate();
	public static UserMessage Label_DocumentKindUpdateInfo { get; } = new LblDocumentKindUpdateInfo();
	public static UserMessage Label_DocumentUpdateProperties { get; } = new LblDocumentUpdateProperties();
	public static UserMessage Label_DocumentWithoutCategory { get; } = new LblDocumentWithoutCategory();
	public static UserMessage Label_DocumentWithoutKeyWord { get; } = new LblDocumentWithoutKeyWord();
	public static UserMessage Label_DocumentWithoutOrganization { get; } = new LblDocumentWithoutOrganization();
	public static UserMessage Label_DocumentWithoutPerson { get; } = new LblDocumentWithoutPerson();
	public static UserMessage Label_ExcludeSubcategories { get; } = new LblExcludeSubcategories();
	/// <summary>
	/// Label_FileDateCreate and Label_FileDateModify are separate objects of Lbl types, distinct
	/// from Property_FileDateCreate and Property_FileDateModify below; choose by the backing type
	/// you need.
	/// </summary>
	public static UserMessage Label_FileDateCreate { get; } = new LblFileDateCreate();
	public static UserMessage Label_FileDateLastAccess { get; } = new LblFileDateLastAccess();
	public static UserMessage Label_FileDateModify { get; } = new LblFileDateModify();
	public static UserMessage Label_FileInfo { get; } = new LblFileInfo();
	public static UserMessage Label_FileName { get; } = new LblFileName();
	public static UserMessage Label_FilePath { get; } = new LblFilePath();
	public static UserMessage Label_Files { get; } = new LblFiles();
	public static UserMessage Label_FilesStartDate { get; } = new LblFilesStartDate();
	public static UserMessage Label_FilesToEvaluate { get; } = new LblFilesToEvaluate();
	public static UserMessage Label_FilesTotal { get; } = new LblFilesTotal();
	public static UserMessage Label_FilesUnassigned { get; } = new LblFilesUnassigned();
	public static UserMessage Label_FilterActive { get; } = new LblFilterActive();
	public static UserMessage Label_From { get; } = new LblFrom();
	public static UserMessage Label_FileTypes { get; } = new LblFileTypes();
	public static UserMessage Label_General { get; } = new LblGeneral();
	public static UserMessage Label_IncludeSubdirectories { get; } = new LblIncludeSubdirectories();
	public static UserMessage Label_InTheLast { get; } = new LblInTheLast();
	public static UserMessage Label_IsOrphan { get; } = new LblIsOrphan();
	public static UserMessage Label_KeyWords { get; } = new LblKeyWords();
	public static UserMessage Label_Kind { get; } = new LblKind();
	public static UserMessage Label_LastMonth { get; } = new LblLastMonth();
	public static UserMessage Label_LastWeek { get; } = new LblLastWeek();
	public static UserMessage Label_LastYear { get; } = new LblLastYear();
	public static UserMessage Label_Legend { get; } = new LblLegend();
	public static UserMessage Label_Matches { get; } = new LblMatches();
	public static UserMessage Label_NewStorageLocationPath { get; } = new LblNewStorageLocationPath();
	public static UserMessage Label_NumFiles { get; } = new LblNumFiles();
	public static UserMessage Label_Organizations { get; } = new LblOrganizations();
	public static UserMessage Label_OriginalPath { get; } = new LblOriginalPath();
	public static UserMessage Label_OrphanDirectories { get; } = new LblOrphanDirectories();
	public static UserMessage Label_OrphanDirectoryCorrect { get; } = new LblOrphanDirectoryCorrect();
	public static UserMessage Label_OrphanDocuments { get; } = new LblOrphanDocuments();
	public static UserMessage Label_OrphanDocumentCorrect { get; } = new LblOrphanDocumentCorrect();
	public static UserMessage Label_PatternInfo { get; } = new LblPatternInfo();
	public static UserMessage Label_PersonNameParts { get; } = new LblPersonNameParts();
	public static UserMessage Label_Persons { get; } = new LblPersons();
	public static UserMessage Label_ReferencesToBeAdded { get; } = new LblReferencesToBeAdded();
	/// <summary>
	/// Callers reference this property by the exact name Label_RefrencesToBeRemoved, so renaming it
	/// means updating every caller.
	/// </summary>
	public static UserMessage Label_RefrencesToBeRemoved { get; } = new LblRefrencesToBeRemoved();
	public static UserMessage Label_Relative { get; } = new LblRelative();
	public static UserMessage Label_Relation { get; } = new LblRelation();
	/// <summary>
	/// Backed by LblShowExcluedItems; the type name differs in spelling from the property, so look
	/// for that type when tracing the text.
	/// </summary>
	public static UserMessage Label_ShowExcludedItems { get; } = new LblShowExcluedItems();
	public static UserMessage Label_ShowWithoutUnassigned { get; } = new LblShowWithoutUnassigned();
	public static UserMessage Label_ShowOnlySelectedFileTypes { get; } = new LblShowOnlySelectedFileTypes();
	public static UserMessage Label_ShowOnlyChangedDirectories { get; } = new LblShowOnlyChangedDirectories();
	public static UserMessage Label_ShowOnlyChangedDirectoriesWithCreation { get; } = new LblShowOnlyChangedDirectoriesWithCreation();
	public static UserMessage Label_StorLocDirFileCountInfo { get; } = new LblStorLocDirFileCountInfo();
	public static UserMessage Label_StreetParts { get; } = new LblStreetParts();
	public static UserMessage Label_ThisMonth { get; } = new LblThisMonth();
	public static UserMessage Label_ThisWeek { get; } = new LblThisWeek();
	public static UserMessage Label_ThisYear { get; } = new LblThisYear();
	public static UserMessage Label_To { get; } = new LblTo();
	public static UserMessage Label_Today { get; } = new LblToday();
	public static UserMessage Label_VisibleDirectoryColumns { get; } = new LblVisibleDirectoryColumns();
	public static UserMessage Label_Yesterday { get; } = new LblYesterday();

	/// <summary>
	/// Property captions start here. Property_Channels is backed by Property_CommunicationChannels,
	/// so the property name is shorter than the type it wraps.
	/// </summary>
	public static UserMessage Property_Channels { get; } = new Property_CommunicationChannels();
	public static UserMessage Property_City { get; } = new Property_City();
	public static UserMessage Property_CommunicationChannelRelation { get; } = new Property_CommunicationChannelRelation();
	public static UserMessage Property_Country { get; } = new Property_Country();
	public static UserMessage Property_Category { get; } = new Property_Category();
	public static UserMessage Property_DateDocumentPublished { get; } = new Property_DateDocumentPublished();
	public static UserMessage Property_DefaultValueType { get; } = new Property_DefaultValueType();
	public static UserMessage Property_DefaultValue { get; } = new Property_DefaultValue();
	public static UserMessage Property_Definition { get; } = new Property_Definition();
	public static UserMessage Property_Evaluations { get; } = new Property_Evaluations();
	public static UserMessage Property_Expression { get; } = new Property_Expression();
	/// <summary>
	/// Property_Extension, Property_LocalAppPath and Property_UseStandardApp wrap
	/// Property_FileType_ types, and the FileType part appears only in the type names.
	/// </summary>
	public static UserMessage Property_Extension { get; } = new Property_FileType_Extension();
	public static UserMessage Property_FileDateCreate { get; } = new Property_FileDateCreate();
	public static UserMessage Property_FileDateModify { get; } = new Property_FileDateModify();
	public static UserMessage Property_FileType { get; } = new Property_FileType();
	public static UserMessage Property_FullName { get; } = new Property_FullName();
	public static UserMessage Property_KeyWord { get; } = new Property_KeyWord();
	public static UserMessage Property_LocalAppPath { get; } = new Property_FileType_LocalAppFilePath();
	public static UserMessage Property_Locations { get; } = new Property_Locations();
	public static UserMessage Property_NumOrphanDocuments { get; } = new Property_NumOrphanDocuments();
	public static UserMessage Property_Organization { get; } = new Property_Organization();
	/// <summary>
	/// Property_Parent wraps Property_Category_Parent, whose name carries the Category part that
	/// the property name drops.
	/// </summary>
	public static UserMessage Property_Parent { get; } = new Property_Category_Parent();
	public static UserMessage Property_Pattern { get; } = new Property_Pattern();
	public static UserMessage Property_Patterns { get; } = new Property_Patterns();
	public static UserMessage Property_Person { get; } = new Property_Person();
	public static UserMessage Property_SizeBytes { get; } = new Property_SizeBytes();
	public static UserMessage Property_StorageLocation { get; } = new Property_StorageLocation();
	public static UserMessage Property_Street { get; } = new Property_Street();
	public static UserMessage Property_Type { get; } = new Property_Type();
	/// <summary>
	/// This is the last entry; because no initializer depends on another, new messages can be added
	/// anywhere in the class without changing any existing value.
	/// </summary>
	public static UserMessage Property_UseStandardApp { get; } = new Property_FileType_UseStandardApp();
}
