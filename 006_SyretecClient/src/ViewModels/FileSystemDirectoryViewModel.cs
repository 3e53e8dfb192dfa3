/*
 * Directory node of the tree. The internal parameterless constructor makes a placeholder node
 * labelled "Loading..." with no children of its own; a parent's real subdirectories replace it
 * once they are loaded.
 */
using Syretec.General.Trace;
using Syretec.Client.Commands;
using Syretec.Client.ViewModel;
using Syretec.Client;
using Syretec.General.Communication;
using System.Collections.Generic;

namespace Syretec.Client.ViewModels
{
    public class FileSystemDirectoryViewModel : FileSystemDriveDirectoryViewModel, IFileSystemDirectoryInfo
    {
        internal FileSystemDirectoryViewModel()
            : base("Loading...", string.Empty, null, false)
        {
            IsDummy = true;
            FullName = string.Empty;
        }

        /// <summary>
        /// Passing existingSubdirectories fills the children at once and marks the node loaded, so
        /// no fetch is needed when it is expanded.
        /// </summary>
        public FileSystemDirectoryViewModel(IFileSystemDirectoryInfo directory, IEnumerable<IFileSystemDirectoryInfo>? existingSubdirectories = null)
            : base(directory.Name, directory.FullName, existingSubdirectories)
        {
            IsDummy = false;
            FullName = directory.FullName;
        }

        public override bool IsDummy { get; }

        public string FullName { get; }
    }
}
