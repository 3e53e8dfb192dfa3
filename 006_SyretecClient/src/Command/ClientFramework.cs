namespace Syretec.Client.Command
{
    /// <summary>
    /// Keys of the commands whose key several commands share or that are named in more than one
    /// place; the key also names the texts of the command.
    /// </summary>
    public static class ClientFramework
    {
        public const string FormDocumentCategoryApply = "DocumentCategoryApply";
        public const string FormDocumentDatePublishedApply = "DocumentDatePublishedApply";
        public const string FormDocumentFilterUpdate = "DocumentFilterUpdate";
        public const string FormDocumentFilterUndelete = "DocumentFilterUndelete";
    }
}
