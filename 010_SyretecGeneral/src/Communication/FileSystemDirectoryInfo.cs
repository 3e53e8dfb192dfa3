/*
 * Immutable pair of a directory's short name and its full name, both stored as plain strings
 * without path normalisation.
 */
namespace Syretec.General.Communication
{
    public class FileSystemDirectoryInfo : IFileSystemDirectoryInfo
    {
        public FileSystemDirectoryInfo(
            string name,
            string fullName)
        {
            Name = name;
            FullName = fullName;
        }

        public string Name { get; }

        public string FullName { get; }
    }
}
