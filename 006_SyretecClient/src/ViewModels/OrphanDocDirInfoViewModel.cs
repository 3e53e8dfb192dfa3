/*
 * Holds one directory node of the orphan-document tree: its full path, a display name taken from
 * the last path segment, whether it is orphaned, and a list of replacement directory candidates.
 * Candidates supplied through EvaluateOrphanDirectoryCandidates are loaded into
 * DirectoryCandidates. Picking one of them copies its path into CorrectedDirectoryPath through a
 * PropertyChanged handler on that list. IsTopLevelOrphan is not computed here; the owning tree
 * item sets it, and it raises change notification like CorrectedDirectoryPath.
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
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Collections;
using System.ComponentModel;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocDirInfoViewModel : SimpleObservable, IOrphanDirectoryCandidatesEvaluator
	{
		private readonly string _Path;

		private readonly string _Name;

		private readonly bool _IsOrphan;

		private bool _IsTopLevelOrphan;

		private string? _CorrectedDirectoryPath;

        public OrphanDocDirInfoViewModel(string path, bool isOrphan)
        {
            _Path = path ?? throw new ArgumentNullException(nameof(path));
            // Only DirectorySeparatorChar is split on, so "C:\Docs\A" yields the name "A".
            _Name = path.Split(System.IO.Path.DirectorySeparatorChar).Last();
            _IsOrphan = isOrphan;
            DirectoryCandidates = new();
			// The handler is the only link between candidate selection and CorrectedDirectoryPath;
			// it is never detached, since the list is owned by this object.
			DirectoryCandidates.PropertyChanged += DirectoryCandidates_PropertyChanged;
        }

		private void OnSelectedDirectoryCandidateChanged()
		{
			// Clearing the selection sets CorrectedDirectoryPath back to null.
			CorrectedDirectoryPath = DirectoryCandidates.SelectedItem?.Path;
		}

		private void DirectoryCandidates_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName is nameof(DirectoryCandidates.SelectedItem))
			{
				OnSelectedDirectoryCandidateChanged();
			}
		}

		public void EvaluateOrphanDirectoryCandidates(ApplicationEvent evt, IReadOnlyList<IOrphanDirectoryCandidateData> candidates)
		{
			// Each candidate becomes a view model built from its directory path and storage
			// location directory ID; evt is not used here.
			DirectoryCandidates.Items.Load(candidates.Select(c => new OrphanDocDirCandidateViewModel(c.DirectoryPath, c.StorageLocationDirectoryID)));
		}

        public string Path
		{
			get
			{
				return _Path;
			}
		}

        public string Name
		{
			get
			{
				return _Name;
			}
		}

        public bool IsOrphan
		{
			get
			{
				return _IsOrphan;
			}
		}

        public bool IsTopLevelOrphan
		{
			get
			{
				return _IsTopLevelOrphan;
			}

			set
			{
			    SetPropertyValue(ref _IsTopLevelOrphan, value);
			}
		}

        public string? CorrectedDirectoryPath
		{
			get
			{
				return _CorrectedDirectoryPath;
			}

			set
			{
			    SetPropertyValue(ref _CorrectedDirectoryPath, value);
			}
		}

        public SimpleListViewModel<OrphanDocDirCandidateViewModel> DirectoryCandidates { get; }
    }
}
