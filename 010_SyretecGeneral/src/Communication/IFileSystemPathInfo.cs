namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemPathInfo"/>.
    /// </summary>
    public interface IFileSystemPathInfo
    {
        string Path { get; }
    }
}
