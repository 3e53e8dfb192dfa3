namespace Syretec.General.Communication
{
    /// <summary>
    /// Kind of a drive of the file system, as the server reads it from <see cref="System.IO.DriveType"/>.
    /// </summary>
    public enum FileSystemDriveType
    {
        Unknown = 0,

        NoRootDirectory = 1,

        Removable = 2,

        Fixed = 3,

        Network = 4,

        CDRom = 5,

        Ram = 6,

        /// <summary>
        /// Drive with an exchangeable medium such as CD or DVD; the client shows these with the CD
        /// icon. Same value as <see cref="CDRom"/>.
        /// </summary>
        Medium = CDRom,
    }
}
