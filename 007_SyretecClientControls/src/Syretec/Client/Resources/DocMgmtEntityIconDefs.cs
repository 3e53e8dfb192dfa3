/*
 * Holds one fixed icon definition for each document-management entity, action and relation. Each
 * is a get-only static property whose initializer wraps an IconInfo, built from 16 and one
 * StandardIconKeys key, in an IconDefinitionDefault. The initializers run once, in textual order,
 * when the class is initialized, so every read returns the same stored object and callers cannot
 * replace it. Many entities come as a group: a base icon plus Delete, Create, List and a DEL_
 * entry. Entries with no dedicated key fall back to StandardIconKeys.Generic. If any initializer
 * throws, type initialization fails and every property then throws TypeInitializationException.
 */
using Syretec.Client.View;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Default icons used to represent entity instances and their properties.
    /// </summary>
    static public class DocMgmtEntityIconDefs
    {
        /// <summary>
        /// First of the Category group, which shows the usual layout: base, Delete, Create, List
        /// and DEL_. A new entity can follow the same five-entry pattern, adding its keys to
        /// StandardIconKeys first.
        /// </summary>
        static public IIconDefinition Category { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Category));

        static public IIconDefinition CategoryDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.CategoryDelete));

        static public IIconDefinition CategoryCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.CategoryCreate));

        static public IIconDefinition CategoryList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.CategoryList));

        /// <summary>
        /// DEL_ entries of the main entities map to the matching RecycleBin key, which keeps them
        /// apart from the Delete entries.
        /// </summary>
        static public IIconDefinition DEL_Category { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.CategoryRecycleBin));

        /// <summary>
        /// In the Document group, List comes before Create. The order of declarations only changes
        /// the order in which the initializers run, not what each property returns.
        /// </summary>
        static public IIconDefinition Document { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Document));

        static public IIconDefinition DocumentDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentDelete));

        static public IIconDefinition DocumentList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentList));

        static public IIconDefinition DocumentCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentCreate));

        static public IIconDefinition DEL_Document { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentRecycleBin));

        /// <summary>
        /// All four Document_ entries use the Generic key, so they cannot be told apart by their
        /// icons. They are still four separate objects, so comparing any two by reference gives
        /// false.
        /// </summary>
        static public IIconDefinition Document_Person { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Document_Organization { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Document_KeyWord { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Document_Category { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// A relation and its DEL_ counterpart both use Generic, so the icon alone does not show
        /// whether the relation is in the recycle bin.
        /// </summary>
        static public IIconDefinition DocumentOrganizationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_DocumentOrganizationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DocumentPersonRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_DocumentPersonRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// The DocumentFilter group has no List entry, so callers needing a filter list icon must
        /// pick another property.
        /// </summary>
        static public IIconDefinition DocumentFilter { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentFilter));

        static public IIconDefinition DocumentFilterDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentFilterDelete));

        static public IIconDefinition DocumentFilterCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentFilterCreate));

        /// <summary>
        /// Uses Generic, unlike the DEL_ entries of Category, Document and DocumentKind, which use
        /// RecycleBin keys.
        /// </summary>
        static public IIconDefinition DEL_DocumentFilter { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// The DocumentKind group has the full set: base, Delete, Create, List and DEL_.
        /// </summary>
        static public IIconDefinition DocumentKind { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentKind));

        static public IIconDefinition DocumentKindDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentKindDelete));

        static public IIconDefinition DocumentKindCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentKindCreate));

        static public IIconDefinition DocumentKindList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentKindList));

        static public IIconDefinition DEL_DocumentKind { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DocumentKindRecycleBin));

        /// <summary>
        /// The property names begin with DocPropDetDateTime, but the keys belong to the Date
        /// family. Searching StandardIconKeys by the property name will therefore not find them.
        /// </summary>
        static public IIconDefinition DocPropDetDateTime { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Date));

        static public IIconDefinition DocPropDetDateTimeDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DateDelete));

        static public IIconDefinition DocPropDetDateTimeCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DateCreate));

        static public IIconDefinition DocPropDetDateTimeList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DateList));

        static public IIconDefinition DEL_DocPropDetDateTime { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DateRecycleBin));

        /// <summary>
        /// Has no dedicated key and shares Generic with the relation entries.
        /// </summary>
        static public IIconDefinition DocPropDetDateTimePattern { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// The FileType group follows the full five-entry layout with its own FileType keys.
        /// </summary>
        static public IIconDefinition FileType { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileType));

        static public IIconDefinition FileTypeDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileTypeDelete));

        static public IIconDefinition FileTypeCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileTypeCreate));

        static public IIconDefinition FileTypeList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileTypeList));

        static public IIconDefinition DEL_FileType { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileTypeRecycleBin));

        /// <summary>
        /// The key is spelled Keyword while its siblings use KeyWord. Each name must match a
        /// StandardIconKeys member exactly, or the class does not compile.
        /// </summary>
        static public IIconDefinition KeyWord { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Keyword));

        static public IIconDefinition KeyWordDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.KeyWordDelete));

        static public IIconDefinition KeyWordCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.KeyWordCreate));

        static public IIconDefinition KeyWordList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.KeyWordList));

        static public IIconDefinition DEL_KeyWord { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.KeyWordRecycleBin));

        /// <summary>
        /// The Organization group is complete; its CommunicationChannel and Location links follow
        /// below.
        /// </summary>
        static public IIconDefinition Organization { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Organization));

        static public IIconDefinition OrganizationDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.OrganizationDelete));

        static public IIconDefinition OrganizationCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.OrganizationCreate));

        static public IIconDefinition OrganizationList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.OrganizationList));

        static public IIconDefinition DEL_Organization { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.OrganizationRecycleBin));

        /// <summary>
        /// The Organization_ link entries and their relations, DEL_ forms included, all share the
        /// Generic key.
        /// </summary>
        static public IIconDefinition Organization_CommunicationChannel { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Organization_Location { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition OrganizationCommunicationChannelRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_OrganizationCommunicationChannelRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition OrganizationLocationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_OrganizationLocationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// Start of the Person group, laid out like Organization's, with an extra link to
        /// Organization.
        /// </summary>
        static public IIconDefinition Person { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Person));

        static public IIconDefinition PersonDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.PersonDelete));

        static public IIconDefinition PersonCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.PersonCreate));

        static public IIconDefinition PersonList { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.PersonList));

        static public IIconDefinition DEL_Person { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.PersonRecycleBin));

        /// <summary>
        /// Person_CommunicationChannel, Person_Location and Person_Organization all resolve to
        /// Generic.
        /// </summary>
        static public IIconDefinition Person_CommunicationChannel { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Person_Location { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition Person_Organization { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// The three Person relations and their DEL_ counterparts all use Generic, six entries in
        /// all.
        /// </summary>
        static public IIconDefinition PersonCommunicationChannelRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_PersonCommunicationChannelRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition PersonLocationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_PersonLocationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition PersonOrganizationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        static public IIconDefinition DEL_PersonOrganizationRelation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// The StorageLocation group puts its DEL_ entry last, after StorageLocation_FileType.
        /// </summary>
        static public IIconDefinition StorageLocation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocation));

        static public IIconDefinition StorageLocationDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationDelete));

        static public IIconDefinition StorageLocationCreate { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationCreate));

        static public IIconDefinition StorageLocationList{ get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationList));

        static public IIconDefinition StorageLocation_FileType { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationRecycleBin));

        static public IIconDefinition DEL_StorageLocation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationRecycleBin));

        /// <summary>
        /// The directory entries form no Delete, Create or List group. Only TableEdit has its own
        /// key among the additions.
        /// </summary>
        static public IIconDefinition StorageLocationDirectory { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationDirectory));

        static public IIconDefinition StorageLocationDirectoryTableEdit { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationDirectoryTableEdit));

        /// <summary>
        /// Uses the shared Exclusion key, which carries no entity prefix, so other code may show
        /// the same image.
        /// </summary>
        static public IIconDefinition StorageLocationDirectory_Exclusion { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Exclusion));

        /// <summary>
        /// The Evaluation entry has no dedicated key and uses Generic.
        /// </summary>
        static public IIconDefinition StorageLocationDirectory_Evaluation { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Generic));

        /// <summary>
        /// This is the only StorageLocationFile entry, with its own key and no Delete, Create or
        /// List variants.
        /// </summary>
        static public IIconDefinition StorageLocationFile { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.StorageLocationFile));
    }
}
