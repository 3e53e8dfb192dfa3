/*
 * Declares the factories a display-info object for storage-location files offers. They exclude or
 * include a file, look up orphan-file candidates by same name or by same directory, and correct an
 * orphan file's path. Each command has a string-path overload and a generic overload over a class
 * implementing IViewModel, and all of them return IAppCmdEntity. The candidate lookups select an
 * IOrphanDocFileCandidatesEvaluator, whose one method receives a read-only list of
 * IOrphanFileCandidateData.
 */
using Syretec.Client.StandardControls;
using Syretec.Client.ViewModel;
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.Client.Command;

namespace Syretec.Client.View;

/// <summary>
/// Extends IEntityDisplayInfoStandard, like the directory and storage-location display infos.
/// </summary>
public interface IStorageLocationFileDisplayInfo
   : IEntityDisplayInfoStandard
{
   #region Methods

   /// <summary>
   /// Exclude and Include share one parameter list, and they are the only factories here with
   /// closeViewOnSuccess.
   /// </summary>
   IAppCmdEntity CreateCmd_Exclude( IViewModel viewModel, string storageLocationFilePath, bool closeViewOnSuccess );

   IAppCmdEntity CreateCmd_Exclude<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;

   IAppCmdEntity CreateCmd_Include( IViewModel viewModel, string storageLocationFilePath, bool closeViewOnSuccess );

   IAppCmdEntity CreateCmd_Include<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector,
      bool closeViewOnSuccess
   )
      where TViewModel : class, IViewModel;



   /// <summary>
   /// The generic form selects the storage location, the orphan as an IDocumentViewModel, and the
   /// evaluator.
   /// </summary>
   IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameName( IViewModel viewModel,
                                                                 string viewModelStorageLocationFilePath,
                                                                 string viewModelOrphanDocumentFilePath,
                                                                 string viewModelEvaluatorPath
                                                               );

   IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameName<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector,
      Expression<Func<TViewModel, IOrphanDocFileCandidatesEvaluator>> evaluatorSelector
   )
         where TViewModel : class, IViewModel;




   /// <summary>
   /// Has exactly the same parameters as the same-name lookup, so a view model set up for one can
   /// serve the other.
   /// </summary>
   IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameDir( IViewModel viewModel,
                                                                string viewModelStorageLocationFilePath,
                                                                string viewModelOrphanDocumentFilePath,
                                                                string viewModelEvaluatorPath
                                                              );

   IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameDir<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector,
      Expression<Func<TViewModel, IOrphanDocFileCandidatesEvaluator>> evaluatorSelector
    )
         where TViewModel : class, IViewModel;




   /// <summary>
   /// The corrected path is a string member, while the orphan is selected as a document view model
   /// rather than a file.
   /// </summary>
   IAppCmdEntity CreateCmd_CorrectOrphanFilePath( IViewModel viewModel,
                                                  string viewModelStorageLocationPath,
                                                  string viewModelOrphanDocumentPath,
                                                  string viewModelCorrectedFilePath
                                                );

 

   IAppCmdEntity CreateCmd_CorrectOrphanFilePath<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector, 
      Expression<Func<TViewModel, string>> correctedPathSelector
   )
      where TViewModel : class, IViewModel;

   #endregion
}
