/*
 * Read-only row for a candidate file: its id, name, directory and full path, size in bytes, and
 * created, modified and accessed times. The three times match the file dates in DocumentDateType.
 */
using Syretec.Client.ViewModel;
using System;


namespace Syretec.Client.ViewModels;

public interface IOrphanDocFileCandidateViewModel
{
   #region Properties

   long FileID { get; }

   string FileName { get; }
   string DirectoryPath { get; }
   string FilePath { get; }

   DateTime FileDateCreate { get; }
   DateTime FileDateModify { get; }
   DateTime FileDateAccess { get; }

   long FileSizeBytes { get; }

   #endregion
}
