/*
 * Holds one orphan document, identified by its ID and its recorded file path split into directory
 * and file name, along with the files offered as candidates for it. Candidates arrive through
 * EvaluateOrphanFileCandidates and fill FileCandidates. Selecting a candidate in that list copies
 * its full path into CorrectedFilePath through a PropertyChanged handler. CorrectedFilePath can
 * also be set directly and raises change notification.
 */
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
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syretec.General.Collections;
using System.ComponentModel;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocInfoViewModel : SimpleObservable, IOrphanDocFileCandidatesEvaluator
	{
		private string? correctedFilePath;

        public OrphanDocInfoViewModel(long documentID, string filePath)
        {
            DocumentID = documentID;
            // The original full path is not kept; only these two parts of it are stored.
            FileName = Path.GetFileName(filePath);
            DirectoryPath = Path.GetDirectoryName(filePath);
            FileCandidates = new();
			// The handler is the only link between candidate selection and CorrectedFilePath; this
			// object owns the list, so it is never detached.
			FileCandidates.PropertyChanged += FileCandidates_PropertyChanged;
        }

        private void OnSelectedFileCandidateChanged()
        {
            // With no selection, CorrectedFilePath becomes null.
            CorrectedFilePath = FileCandidates.SelectedItem?.FilePath;
        }

        private void FileCandidates_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is nameof(FileCandidates.SelectedItem))
            {
                OnSelectedFileCandidateChanged();
            }
        }

        public void EvaluateOrphanFileCandidates(ApplicationEvent evt, IReadOnlyList<IOrphanFileCandidateData> candidates)
        {
            // Each candidate's data is copied into a new candidate view model; evt is not used
            // here.
            FileCandidates.Items.Load(candidates.Select(c => new OrphanDocFileCandidateViewModel(c.FileID, c.FilePath, c.FileDateCreate, c.FileDateModify, c.FileDateAccess, c.SizeBytes)));
        }

        public long DocumentID { get; }

        public string FileName { get; }

        public string DirectoryPath { get; }

        public SimpleListViewModel<OrphanDocFileCandidateViewModel> FileCandidates { get; }

        public string? CorrectedFilePath
        {
            get
            {
                return correctedFilePath;
            }

            set
            {
                SetPropertyValue(ref correctedFilePath, value);
            }
        }
    }
}
