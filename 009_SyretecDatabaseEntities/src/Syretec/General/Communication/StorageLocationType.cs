namespace Syretec.General.Communication
{
    /// <summary>
    /// Kind of a storage location; it tells how its Definition is read. The database stores the
    /// number, so the numbers must stay as they are.
    /// </summary>
    public enum StorageLocationType
    {
        /// <summary>
        /// A folder of the file system; Definition holds its path.
        /// </summary>
        FileSystem = 0
    }
}
