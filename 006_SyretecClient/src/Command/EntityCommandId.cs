namespace Syretec.Client.Command
{
    /// <summary>
    /// IDs, in the user access control, of the commands on single entities. The IDs of an entity
    /// follow one scheme: ..01 update, ..02 create, ..03 delete, ..20 delete for good, ..21
    /// restore.
    /// </summary>
    public static class EntityCommandId
    {
        public const string DocumentUpdate = "11401";
        public const string DocumentCreate = "11402";
        public const string DocumentDelete = "11403";
        public const string DocumentDeleteFinal = "11420";
        public const string DocumentUndelete = "11421";

        public const string DocumentPersonRelationCreate = "10602";
        public const string DocumentPersonRelationDelete = "10603";
        public const string DocumentPersonRelationDeleteFinal = "10620";

        public const string FileTypeUpdate = "11601";
        public const string FileTypeCreate = "11602";
        public const string FileTypeDelete = "11603";
        public const string FileTypeDeleteFinal = "11620";
        public const string FileTypeUndelete = "11621";
    }
}
