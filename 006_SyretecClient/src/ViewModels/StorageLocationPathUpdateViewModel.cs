/*
 * Compares a storage location with a new directory path. Changing either the path or the storage
 * location ID runs Refresh through one SingleTaskExecutor, and Refresh asks the document
 * management service for file and directory matches. The results replace the Matches list and
 * update three counters: matches, entries missing from the file system and entries missing from
 * the storage location. Refresh does nothing until both an ID and a non-empty path are set, and it
 * traces failures instead of rethrowing them.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Threading;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationPathUpdateViewModel : SimpleObservable
	{
		private static readonly Type ThisClass = typeof(StorageLocationPathUpdateViewModel);

		private int countMatch;
		private int countNoStorageLocation;
		private int countNoFileSystem;
		private Int64? storageLocationId;
		private String newDirectoryPath;
		private SingleTaskExecutor updater;
		private SimpleListViewModel<StorageLocationFileSystemMatchViewModel> matches;

		public StorageLocationPathUpdateViewModel() : base()
		{
			this.updater = new SingleTaskExecutor();
			this.matches = new SimpleListViewModel<StorageLocationFileSystemMatchViewModel>();
		}

		private async Task Refresh(CancellationToken token)
		{
			// Without both inputs there is nothing to compare, so the previous matches and counts
			// stay as they are.
			if ((this.StorageLocationID == null) || String.IsNullOrEmpty(this.NewDirectoryPath))
			{
				return;
			}

			ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent(nameof(Refresh));

			TraceMethodRef method = new TraceMethodRef(this, ThisClass, nameof(Refresh));

			Exception resultEx = null;
			try
			{
				Tracer.Instance.TraceBeginEvent(evt, ThisClass);
				Tracer.Instance.TraceBeginFct(evt, method);

				if (!StorageLocationID.HasValue)
				{
					return;
				}

				var data = new StorageLocationNewDirectoryData(StorageLocationID.Value, NewDirectoryPath);
				IServerResponse<IStorageLocationFileSystemMatchResultData> response =
						await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IStorageLocationNewDirectoryData, IStorageLocationFileSystemMatchResultData>(
								evt, (s, request) => s.GetStorageLocationFileSystemMatches(request), data);

				// A run cancelled during the service call returns before the list and counters are
				// touched.
				if (token.IsCancellationRequested)
				{
					return;
				}

				// A failed result throws here and lands in the catch, which leaves the old matches
				// in place.
				response.Result.ThrowExceptionOnFailed();

				// Files are added first with IsDirectory false, and directories follow with
				// IsDirectory true.
				this.matches.Items.Clear();
				this.matches.Items.AddMany(
						response.Data.FileMatches.Select(c => new StorageLocationFileSystemMatchViewModel(false, c))
						.Concat(response.Data.DirectoryMatches.Select(c => new StorageLocationFileSystemMatchViewModel(true, c))));

				// Example: results with two matches, one entry missing from the file system and
				// one missing from the storage location give counts of 2, 1 and 1.
				this.CountMatch = matches.Items.Count(c => c.Match == StorageLocationFileSystemMatchResult.Match);
				this.CountNoFileSystem = matches.Items.Count(c => c.Match == StorageLocationFileSystemMatchResult.NotInFileSystem);
				this.CountNoStorageLocation = matches.Items.Count(c => c.Match == StorageLocationFileSystemMatchResult.NotInStorageLocation);

			}
			catch (Exception e)
			{
				// The exception is traced and then swallowed, so a caller awaiting Refresh sees
				// normal completion.
				resultEx = e;
				Tracer.Instance.TraceException(evt, method, resultEx);
			}
			finally
			{
				Tracer.Instance.TraceEndFct(evt, method, resultEx);
				Tracer.Instance.TraceEndEvent(evt, ThisClass);
			}
		}

		public Int64? StorageLocationID
		{
			get => this.storageLocationId;
			private set => this.SetPropertyValue(ref storageLocationId, value);
		}

		public String NewDirectoryPath
		{
			get => this.newDirectoryPath;
			set => this.SetPropertyValue(ref this.newDirectoryPath, value, OnNewDirectoryPathChanged);
		}

		/// <summary>
		/// Runs as the change callback of NewDirectoryPath and queues Refresh on the same executor
		/// that ID changes use.
		/// </summary>
		private async void OnNewDirectoryPathChanged(String oldPath, String newPath)
		{
			await this.updater.ExecuteAsync(Refresh).ConfigureAwait(true);
		}

		public async Task UpdateStorageLocationID(Int64 newStorageLocationID)
		{
			// Setting the same ID again skips the reload.
			if (this.StorageLocationID == newStorageLocationID)
			{
				return;
			}

			this.StorageLocationID = newStorageLocationID;
			await this.updater.ExecuteAsync(Refresh).ConfigureAwait(true);
		}

		public Int32 CountMatch
		{
			get => this.countMatch;
			private set => this.SetPropertyValue(ref countMatch, value);
		}

		public Int32 CountNoStorageLocation
		{
			get => this.countNoStorageLocation;
			private set => this.SetPropertyValue(ref this.countNoStorageLocation, value);
		}

		public Int32 CountNoFileSystem
		{
			get => this.countNoFileSystem;
			set => SetPropertyValue(ref this.countNoFileSystem, value);
		}

		public IListViewModel Matches => this.matches;
	}
}
