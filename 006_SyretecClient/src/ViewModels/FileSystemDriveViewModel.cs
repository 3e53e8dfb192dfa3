/*
 * Tree node for a drive. The drive's name serves as both its display name and its path. It always
 * starts with a placeholder child so that it can be expanded and loaded on demand, and it also
 * carries the drive's label and type.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using System;


namespace Syretec.Client.ViewModels
{
    public class FileSystemDriveViewModel : FileSystemDriveDirectoryViewModel, IFileSystemDriveInfo
    {
        public FileSystemDriveViewModel(IFileSystemDriveInfo drive)
            : base(drive.Name, drive.Name, hasChildren: true)
        {
            Label = drive.Label;
            Type = drive.Type;
        }

        public override bool IsDummy => false;

        public string Label { get; }
        public FileSystemDriveType Type { get; }
    }
}
