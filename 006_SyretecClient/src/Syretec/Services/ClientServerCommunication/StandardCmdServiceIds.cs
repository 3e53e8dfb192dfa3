namespace Syretec.Services.ClientServerCommunication
{
    /// <summary>
    /// IDs, in the user access control, of the server services that commands call; the name ends
    /// with the ID.
    /// </summary>
    public static class StandardCmdServiceIds
    {
        public const string CmdDocument_UpdateMany_11401 = "11401";

        public const string CmdDocPropDetDateTime_Create_11902 = "11902";
        public const string CmdDocPropDetDateTime_Delete_11903 = "11903";
        public const string CmdDocPropDetDateTime_DeleteFinal_11920 = "11920";
    }
}
