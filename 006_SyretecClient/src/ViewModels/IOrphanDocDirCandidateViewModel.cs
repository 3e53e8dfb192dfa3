/*
 * Read-only row for a candidate directory, exposing Name, DirectoryPath, Path and DirectoryID.
 */
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels;

public interface IOrphanDocDirCandidateViewModel
{
   #region Properties


   string Name          { get; }
   string DirectoryPath { get; }
   string Path          { get; }
   long   DirectoryID   { get; }
   #endregion

   #region Methods
   #endregion
}
