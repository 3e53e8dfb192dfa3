/*
 * Immutable row naming one file or directory and telling whether it exists in the file system, the
 * storage location or both. The match result is derived once in the constructor from the two flags
 * in the data.
 */
using System;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationFileSystemMatchViewModel : SimpleObservable, IStorageLocationFileSystemMatchViewModel
	{
		public StorageLocationFileSystemMatchViewModel(Boolean isDirectory, IStorageLocationFileSystemMatchData data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}

			this.IsDirectory = isDirectory;
			this.Name = data.Name;
			this.Match = GetMatch(data.IsFileSystem, data.IsStorageLocation);
		}

		/// <summary>
		/// Example: found in the file system but not in the storage location gives
		/// NotInStorageLocation. Missing from both gives NotInFileSystem, because the file-system
		/// check comes first.
		/// </summary>
		private static StorageLocationFileSystemMatchResult GetMatch(bool isFileSystem, bool isStorageLocation)
		{
			if (isFileSystem && isStorageLocation)
			{
				return StorageLocationFileSystemMatchResult.Match;
			}

			if (!isFileSystem)
			{
				return StorageLocationFileSystemMatchResult.NotInFileSystem;
			}

			return StorageLocationFileSystemMatchResult.NotInStorageLocation;
		}

		public Boolean IsDirectory { get; }

		public String Name { get; }

		public StorageLocationFileSystemMatchResult Match { get; }

	}
}
