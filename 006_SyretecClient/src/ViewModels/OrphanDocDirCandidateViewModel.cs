/*
 * Immutable record of one candidate file path and its directory ID, with the path split into file
 * name and directory, all fixed in the constructor.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using System;
using Syretec.Client.View;
using Syretec.General.Trace;
using Syretec.Database.Model.Path.PathEntities;
using System.IO;
using Syretec.Client.Composition;
using Syretec.Database.Model.Query;

namespace Syretec.Client.ViewModels
{
    public class OrphanDocDirCandidateViewModel : SimpleObservable, IOrphanDocDirCandidateViewModel
    {
        public OrphanDocDirCandidateViewModel(String path, long directoryID)
        {
            // On Windows, the path C:\docs\a.pdf gives Name "a.pdf" and DirectoryPath "C:\docs".
            this.Name = System.IO.Path.GetFileName(path);
            this.DirectoryPath = System.IO.Path.GetDirectoryName(path);
            // The unsplit path is kept as given, next to its two parts.
            this.Path = path;
            this.DirectoryID = directoryID;
        }

        public string Name { get; }
        public string DirectoryPath { get; }
        public string Path { get; }
        public long DirectoryID { get; }
    }
}
