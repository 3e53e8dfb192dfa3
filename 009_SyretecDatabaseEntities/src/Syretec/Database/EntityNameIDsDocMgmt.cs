/*
 * Defines the entity name identifiers of the document-management area as string constants, grouped
 * by region. Each value is a five-digit string in the 20xxx range, and most come in pairs: the
 * DEL_ name holds the base value plus one. Because they are const, C# copies the values into every
 * assembly that uses them at compile time, so changing one requires rebuilding its callers. All
 * values in the class are distinct, and new entries must keep them so.
 */
namespace Syretec.Database
{
    /// <summary>
    /// A static class that contains constants for all Entity Name IDs for the DocMgmt application area.
    /// </summary>
    public static class EntityNameIDsDocMgmt
    {
        #region StorageLocation
        /// <summary>
        /// Base identifiers step by ten per entity (20010, 20020, 20030), and each paired DEL_ name
        /// takes the next number, so 20010 pairs with 20011.
        /// </summary>
        public const string CommunicationChannelID = "20010";
        public const string DEL_CommunicationChannelID="20011";
        public const string LocationID = "20020";
        public const string DEL_LocationID="20021";
        public const string StorageLocationID = "20030";
        public const string DEL_StorageLocationID="20031";
        public const string DocumentKindID = "20040";
        public const string DEL_DocumentKindID="20041";
        /// <summary>
        /// Short-name variants share their entity's block of ten. DocumentKind uses 20040 and
        /// 20041, and its short name uses 20042 and 20043.
        /// </summary>
        public const string DocumentKind_ShortNameID = "20042";
        public const string DEL_DocumentKind_ShortNameID="20043";
        public const string CategoryID = "20060";
        public const string DEL_CategoryID="20061";
        /// <summary>
        /// Category uses six numbers of its block. DEL_ChildCategoryID at 20062 sits between the
        /// base pair and the short name, which moves Category_ShortNameID to 20063.
        /// </summary>
        public const string DEL_ChildCategoryID="20062";
        public const string Category_ShortNameID = "20063";
        public const string DEL_Category_ShortNameID="20064";
        public const string DEL_ChildCategory_ShortNameID="20065";
        public const string KeyWordID = "20070";
        public const string DEL_KeyWordID="20071";
        public const string KeyWord_ShortNameID = "20072";
        public const string DEL_KeyWord_ShortNameID="20073";
        public const string FileTypeID = "20080";
        public const string DEL_FileTypeID="20081";
        #endregion

        #region Communication
        /// <summary>
        /// The organization block starts at 20100 and the person block at 20200, with the same
        /// ten-step spacing. Relation names and underscore-joined names are separate entries, such
        /// as 20110 and 20120.
        /// </summary>
        public const string OrganizationID = "20100";
        public const string DEL_OrganizationID = "20101";
        public const string OrganizationCommunicationChannelRelationID = "20110";
        public const string DEL_OrganizationCommunicationChannelRelationID = "20111";
        public const string Organization_CommunicationChannelID = "20120";
        public const string DEL_Organization_CommunicationChannelID = "20121";
        public const string OrganizationLocationRelationID = "20130";
        public const string DEL_OrganizationLocationRelationID = "20131";
        public const string Organization_LocationID = "20140";
        public const string DEL_Organization_LocationID = "20141";
        public const string Organization_ShortNameID = "20150";
        public const string DEL_Organization_ShortNameID = "20151";
        public const string PersonID = "20200";
        public const string DEL_PersonID = "20201";
        public const string PersonCommunicationChannelRelationID = "20210";
        public const string DEL_PersonCommunicationChannelRelationID = "20211";
        public const string Person_CommunicationChannelID = "20220";
        public const string DEL_Person_CommunicationChannelID = "20221";
        public const string PersonLocationRelationID = "20230";
        public const string DEL_PersonLocationRelationID = "20231";
        public const string Person_LocationID = "20240";
        public const string DEL_Person_LocationID = "20241";
        /// <summary>
        /// Person has one more pair than Organization, for its relation to organizations. Its short
        /// name therefore lands at 20270, while Organization's is at 20150.
        /// </summary>
        public const string PersonOrganizationRelationID = "20250";
        public const string DEL_PersonOrganizationRelationID = "20251";
        public const string Person_OrganizationID = "20260";
        public const string DEL_Person_OrganizationID = "20261";
        public const string Person_ShortNameID = "20270";
        public const string DEL_Person_ShortNameID = "20271";
        #endregion

        #region DocMgmt
        /// <summary>
        /// Documents start at 20300. The entries up to 20361 link a document to persons,
        /// organizations, keywords and categories, each as a base and DEL_ pair.
        /// </summary>
        public const string DocumentID = "20300";            
        public const string DEL_DocumentID = "20301";
        public const string DocumentPersonRelationID = "20310";   
        public const string DEL_DocumentPersonRelationID = "20311";
        public const string Document_PersonID = "20320";
        public const string DEL_Document_PersonID = "20321";      
        public const string DocumentOrganizationRelationID = "20330";
        public const string DEL_DocumentOrganizationRelationID = "20331";
        public const string Document_OrganizationID = "20340";
        public const string DEL_Document_OrganizationID = "20341";
        public const string Document_KeyWordID = "20350";   
        public const string DEL_Document_KeyWordID = "20351";   
        public const string Document_CategoryID = "20360";
        public const string DEL_Document_CategoryID = "20361";
        public const string StorageLocationDirectoryID = "20400";
        public const string DEL_StorageLocationDirectoryID = "20401";
        public const string StorageLocationDirectory_ExclusionID = "20410";
        public const string DEL_StorageLocationDirectory_ExclusionID = "20411";
        public const string StorageLocation_FileTypeID = "20420";
        public const string DEL_StorageLocation_FileTypeID = "20421";
        public const string StorageLocationDirectory_EvaluationID = "20430";
        /// <summary>
        /// This DEL_ name has no ID suffix, and code must refer to it by this exact name. Its value
        /// still follows the base-plus-one rule: 20430 plus one.
        /// </summary>
        public const string DEL_StorageLocationDirectory_Evaluation = "20431";
        /// <summary>
        /// Document filter entries start at 20500, with one pair per filter criterion from 20510 to
        /// 20560.
        /// </summary>
        public const string DocumentFilterID = "20500";
        public const string DEL_DocumentFilterID = "20501";
        public const string DocumentFilter_CategoryID = "20510";
        public const string DEL_DocumentFilter_CategoryID = "20511";
        public const string DocumentFilter_KeyWordID = "20520";
        public const string DEL_DocumentFilter_KeyWordID = "20521";
        public const string DocumentFilter_PersonID = "20530";
        public const string DEL_DocumentFilter_PersonID = "20531";
        public const string DocumentFilter_OrganizationID = "20540";
        public const string DEL_DocumentFilter_OrganizationID = "20541";
        public const string DocumentFilter_KindID = "20550";
        public const string DEL_DocumentFilter_KindID = "20551";
        public const string DocumentFilter_FileTypeID = "20560";
        public const string DEL_DocumentFilter_FileTypeID = "20561";
        public const string DocPropDetDateTimeID = "20600";
        public const string DEL_DocPropDetDateTimeID = "20601";
        public const string DocPropDetDateTimePatternID = "20610";
        public const string DEL_DocPropDetDateTimePatternID = "20611";
        /// <summary>
        /// This entry stands alone, with no DEL_ counterpart.
        /// </summary>
        public const string StorageLocationFileID = "20700";
        #endregion

        #region Other
        /// <summary>
        /// This entry also has no DEL_ counterpart. At 20800 it is the highest value in the class.
        /// </summary>
        public const string IdentShortNameID = "20800";
        #endregion
    }
}
