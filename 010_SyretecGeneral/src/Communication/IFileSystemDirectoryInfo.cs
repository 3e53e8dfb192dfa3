namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemDirectoryInfo"/>.
    /// </summary>
    public interface IFileSystemDirectoryInfo
    {
        string Name { get; }

        string FullName { get; }
    }
}
