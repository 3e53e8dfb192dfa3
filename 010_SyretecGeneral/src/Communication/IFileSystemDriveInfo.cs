namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemDriveInfo"/>.
    /// </summary>
    public interface IFileSystemDriveInfo
    {
        string Name { get; }

        string Label { get; }

        FileSystemDriveType Type { get; }
    }
}
