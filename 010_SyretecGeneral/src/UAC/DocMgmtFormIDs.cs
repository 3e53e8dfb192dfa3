/*
 * Holds fixed five-digit identifiers as string constants, with no logic or state. Each entity gets
 * its own block of one hundred. In most blocks the last two digits follow a shared scheme: 00 for
 * the list, 01 for open, 02 or 04 for the open control, and 30 for the DEL_ entry. Every value is
 * distinct, so each one picks out a single entry.
 */
namespace Syretec.General.UAC
{
    /// <summary>
    /// The members are const, so their values are copied into each calling assembly at compile
    /// time. A changed value therefore reaches callers only after they are rebuilt. The values are
    /// strings, not integers, so any lookup keyed on them matches exact text.
    /// </summary>
    public static class DocMgmtFormIDs
    {
        public const string CommunicationChannelList = "10100";
        public const string CommunicationChannelOpen = "10101";
        /// <summary>
        /// In the blocks from 10100 to 11100, the open control uses offset 04.
        /// </summary>
        public const string CommunicationChannelOpenControl = "10104";
        /// <summary>
        /// DEL_ entries take offset 30 within their block; for example, 10100 plus 30 gives 10130.
        /// </summary>
        public const string DEL_CommunicationChannelList = "10130";

        public const string StorageLocationList = "10200";
        public const string StorageLocationOpen = "10201";
        public const string StorageLocationOpenControl = "10204";
        /// <summary>
        /// Orphan entries use offset 06 here but 07 in the document block (11407), so the orphan
        /// offset differs per block.
        /// </summary>
        public const string StorageLocationOrphan = "10206";
        public const string DEL_StorageLocationList = "10230";

        /// <summary>
        /// The 10300 block holds only this one entry, with no open, control or DEL_ companions.
        /// </summary>
        public const string FileSystemDirectorySelect = "10300";

        public const string DocumentKindList = "10400";
        public const string DocumentKindOpen = "10401";
        public const string DocumentKindOpenControl = "10404";
        public const string DEL_DocumentKindList = "10430";

        public const string DocumentOrganizationRelationList = "10500";
        public const string DocumentOrganizationRelationOpen = "10501";
        public const string DocumentOrganizationRelationOpenControl = "10504";
        public const string DEL_DocumentOrganizationRelationList = "10530";

        public const string DocumentPersonRelationList = "10600";
        public const string DocumentPersonRelationOpen = "10601";
        public const string DocumentPersonRelationOpenControl = "10604";
        public const string DEL_DocumentPersonRelationList = "10630";

        public const string OrganizationCommunicationChannelRelationList = "10700";
        public const string OrganizationCommunicationChannelRelationOpen = "10701";
        public const string OrganizationCommunicationChannelRelationOpenControl = "10704";
        public const string DEL_OrganizationCommunicationChannelRelationList = "10730";

        public const string OrganizationLocationRelationList = "10800";
        public const string OrganizationLocationRelationOpen = "10801";
        public const string OrganizationLocationRelationOpenControl = "10804";
        public const string DEL_OrganizationLocationRelationList = "10830";

        public const string PersonCommunicationChannelRelationList = "10900";
        public const string PersonCommunicationChannelRelationOpen = "10901";
        public const string PersonCommunicationChannelRelationOpenControl = "10904";
        public const string DEL_PersonCommunicationChannelRelationList = "10930";

        public const string PersonLocationRelationList = "11000";
        public const string PersonLocationRelationOpen = "11001";
        public const string PersonLocationRelationOpenControl = "11004";
        public const string DEL_PersonLocationRelationList = "11030";

        public const string PersonOrganizationRelationList = "11100";
        public const string PersonOrganizationRelationOpen = "11101";
        public const string PersonOrganizationRelationOpenControl = "11104";
        public const string DEL_PersonOrganizationRelationList = "11130";

        public const string OrganizationList = "11200";
        public const string OrganizationOpen = "11201";
        /// <summary>
        /// From this block onward, the open control sits at offset 02 rather than the 04 used in
        /// the blocks above.
        /// </summary>
        public const string OrganizationOpenControl = "11202";
        public const string DEL_OrganizationList = "11230";

        public const string PersonList = "11300";
        public const string PersonOpen = "11301";
        public const string PersonOpenControl = "11302";
        /// <summary>
        /// These person-organization relation entries sit in the Person block at 11310 and 11311,
        /// not in the 11100 block that holds the other PersonOrganizationRelation entries.
        /// </summary>
        public const string PersonOrganizationRelationCreate = "11310";
        public const string PersonOrganizationRelationEdit = "11311";
        public const string DEL_PersonList = "11330";

        public const string DocumentList = "11400";
        public const string DocumentOpen = "11401";
        public const string DocumentOpenControl = "11402";
        /// <summary>
        /// Offsets 03 and 05 are unused in the document block, so offsets within a block need not
        /// be contiguous.
        /// </summary>
        public const string DocumentCreateMany = "11404";
        public const string DocumentEditMany = "11406";
        public const string DocumentOrphanList = "11407";
        public const string DEL_DocumentList = "11430";

        public const string CategoryList = "11500";
        public const string CategoryOpen = "11501";
        public const string CategoryOpenControl = "11502";
        /// <summary>
        /// Multi-select variants use offset 04 in the category, file type and key word blocks, but
        /// 05 in the storage location file type block.
        /// </summary>
        public const string CategoryListMultiSelect = "11504";
        public const string CategoryTree = "11505";
        public const string DEL_CategoryList = "11530";

        public const string FileTypeList = "11600";
        public const string FileTypeOpen = "11601";
        public const string FileTypeOpenControl = "11602";
        public const string FileTypeListMultiSelect = "11604";
        public const string DEL_FileTypeList = "11630";

        public const string KeyWordList = "11700";
        public const string KeyWordOpen = "11701";
        public const string KeyWordOpenControl = "11702";
        public const string KeyWordListMultiSelect = "11704";
        public const string DEL_KeyWordList = "11730";

        public const string DocumentFilterList = "11800";
        public const string DocumentFilterOpen = "11801";
        public const string DocumentFilterOpenControl = "11802";
        public const string DEL_DocumentFilterList = "11830";

        public const string DocPropDetDateTimeList = "11900";
        public const string DocPropDetDateTimeOpen = "11901";
        public const string DocPropDetDateTimeOpenControl = "11902";
        public const string DEL_DocPropDetDateTimeList = "11930";

        public const string StorageLocationDirectoryList = "12000";
        public const string StorageLocationDirectoryOpen = "12001";
        public const string StorageLocationDirectoryOpenControl = "12002";
        /// <summary>
        /// The blocks from 12000 to 12300 have no DEL_ entry.
        /// </summary>
        public const string StorageLocationDirectoryTableEdit = "12003";

        public const string StorageLocationFileList = "12100";
        public const string StorageLocationFileOpen = "12101";
        public const string StorageLocationFileOpenControl = "12102";

        public const string StorageLocationDirectoryExclusionList = "12200";

        public const string StorageLocationFileTypeListByStorageLocation = "12300";
        /// <summary>
        /// This block skips offsets 01 to 04, going straight from 12300 to 12305.
        /// </summary>
        public const string StorageLocationFileTypeListMultiSelectByStorageLocation = "12305";

        /// <summary>
        /// The 12400 block is the last in the sequence and holds a single entry at offset 00.
        /// </summary>
        public const string AboutOpen = "12400";
    }
}
