/*
 * Wraps one directory path for the tree. The name is the last path segment, falling back to the
 * whole path when that segment is empty, as for a root such as "C:\". The file count can only be
 * set from within this assembly.
 */
using System;
using Syretec.Client.ViewModel;
using IO = System.IO;

namespace Syretec.Client.ViewModels
{
    public class DocumentDirectoryViewModel : SimpleObservable
    {
        private int fileCount;

        public DocumentDirectoryViewModel(string path)
        {
            this.Path = path ?? throw new ArgumentNullException(nameof(path));
            this.Name = IO::Path.GetFileName(path)!;
            if (string.IsNullOrEmpty(Name)) 
            {
                Name = path;
            }
        }

        public string Name { get; }

        public string Path { get; }

        public int FileCount
        {
            get => this.fileCount;
            internal set => SetPropertyValue(ref this.fileCount, value);
        }
    }
}
