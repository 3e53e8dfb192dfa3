/*
 * Wraps a single path string, stored as given.
 */
namespace Syretec.General.Communication
{
    public class FileSystemPathInfo : IFileSystemPathInfo
    {
        public FileSystemPathInfo(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
