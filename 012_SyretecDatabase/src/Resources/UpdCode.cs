namespace Syretec.Database.Resources
{
    /// <summary>
    /// IDs of the commands that change document relations, as the UAC configuration knows them
    /// (see DocMgmtCommandIDs).
    /// </summary>
    public static class UpdCode
    {
        public const string _10501_DocumentOrganizationRelationUpdate        = "10501";
        public const string _10502_DocumentOrganizationRelationCreate        = "10502";
        public const string _10503_DocumentOrganizationRelationDelete        = "10503";
        public const string _10520_DeletedDocumentOrganizationRelationDelete = "10520";
        public const string _10601_DocumentPersonRelationUpdate              = "10601";
        public const string _10603_DocumentPersonRelationDelete              = "10603";
        public const string _10620_DeletedDocumentPersonRelationDelete       = "10620";
    }
}
