/*
 * Immutable record of a drive's name, label and FileSystemDriveType; the constructor argument typ
 * becomes the Type property.
 */
namespace Syretec.General.Communication
{
    public class FileSystemDriveInfo : IFileSystemDriveInfo
    {
        public FileSystemDriveInfo(
            string name,
            string label,
            FileSystemDriveType typ)
        {
            Name = name;
            Label = label;
            Type = typ;
        }

        public string Name { get; }

        public string Label { get; }

        public FileSystemDriveType Type { get; }
    }
}
