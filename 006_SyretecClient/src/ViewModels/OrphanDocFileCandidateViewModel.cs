/*
 * Read-only description of one file offered as a candidate for an orphan document: its ID, full
 * path, creation, modification and access times, and size. The directory and file name are split
 * from the path once, at construction.
 */
using System;
using Syretec.General.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Threading;
using Syretec.Client.Composition;
using Syretec.Threading;
using Syretec.General.Model.Query;
using Syretec.General.Model;
using Syretec.Client.Query;
using Syretec.Client.Query.Template;
using Syretec.Database.Model.Path;
using System.IO;
using Syretec.General.Collections;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocFileCandidateViewModel : SimpleObservable, IOrphanDocFileCandidateViewModel
	{
		public OrphanDocFileCandidateViewModel(long fileID, string filePath, DateTime fileDateCreate, DateTime fileDateModify, DateTime fileDateAccess, long fileSizeBytes)
		{
            FileID = fileID;
			FilePath = filePath ?? throw new ArgumentNullException(nameof(filePath));
			FileDateCreate = fileDateCreate;
			FileDateModify = fileDateModify;
			FileDateAccess = fileDateAccess;
			FileSizeBytes = fileSizeBytes;

			// For "C:\Docs\a.pdf", DirectoryPath is "C:\Docs" and FileName is "a.pdf".
			// GetDirectoryName returns null for a root path, so DirectoryPath is nullable.
			DirectoryPath = Path.GetDirectoryName(filePath);
			FileName = Path.GetFileName(filePath);
		}

        public long FileID { get; }

        public string FileName { get; }

        public string? DirectoryPath { get; }

        public string FilePath { get; }

        public DateTime FileDateCreate { get; }

        public DateTime FileDateModify { get; }

        public DateTime FileDateAccess { get; }

        public long FileSizeBytes { get; }
    }
}
