namespace Syretec.Client.ExceptionHandling
{
    /// <summary>
    /// IDs, in the user access control, of the use cases the client checks before it calls the
    /// server; the name tells the ID and the use case.
    /// </summary>
    public static class UseCaseId
    {
        public const string UC_ID_10210__CLOSE_ENTITY = "10210";
        public const string UC_ID_10301__READ_FILE_SYSTEM_DRIVES = "10301";
        public const string UC_ID_10302__READ_FILE_SYSTEM_DIRECTORY = "10302";
        public const string UC_ID_10303__READ_FILE_SYSTEM_FILES = "10303";
        public const string UC_ID_10304__EXISTS_DIRECTORY = "10304";
        public const string UC_ID_10305__EXISTS_FILE = "10305";
        public const string UC_ID_12001__UPDATE_STORAGE_LOCATION_FILE = "12001";
    }
}
