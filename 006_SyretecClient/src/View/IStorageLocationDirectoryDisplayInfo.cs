/*
 * Declares the factories a display-info object for storage-location directories offers, each
 * building an application command from a view model. Every command comes in two overloads. One
 * names the view-model member by a string path. The other is generic and picks the same member
 * with an expression tree over a class implementing IViewModel. The commands update one or many
 * directories, run general and evaluation updates, exclude or include a directory, look up and
 * correct orphan directories, and open a table edit.
 */
using Syretec.Client.StandardControls;
using Syretec.Client.ViewModel;
using System.Linq.Expressions;
using Syretec.Client.ViewTypes;
using Syretec.Client.EntityViewModels;
using System.Security.Principal;
using Syretec.General.Serializing;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;
using System.Collections.Generic;
using Syretec.General.Communication;
using Syretec.Client.Command;

namespace Syretec.Client.View;

/// <summary>
/// Extends IEntityDisplayInfoStandard, so an implementer must meet both contracts.
/// </summary>
public interface IStorageLocationDirectoryDisplayInfo
   : IEntityDisplayInfoStandard
{
   #region Methods

   /// <summary>
   /// Takes closeViewOnSuccess, as do all update, exclude and include factories in this interface.
   /// </summary>
   IAppCmdEntity CreateCmd_Update( IViewModel viewModel, string viewModelStorLocDirPath, bool closeViewOnSuccess );

   IAppCmdEntity CreateCmd_Update<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelStorLocDirSelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;

   /// <summary>
   /// UpdateMany returns IAppCmdServer rather than IAppCmdEntity. Its generic form selects a
   /// sequence of IStorageLocationDirectoryRowEditViewModel, so one command covers a whole list of
   /// directory rows.
   /// </summary>
   IAppCmdServer CreateCmd_UpdateMany( IViewModel viewModel, string viewModelDirectoriesPath, bool closeViewOnSuccess );

   IAppCmdServer CreateCmd_UpdateMany<TViewModel>
   (
      TViewModel viewModel, 
      Expression<Func<TViewModel, IEnumerable<IStorageLocationDirectoryRowEditViewModel>>> directoriesSelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;

   /// <summary>
   /// The general and evaluation updates return their own storage-location-directory command types
   /// instead of the plain entity command.
   /// </summary>
   IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateGeneral( IViewModel viewModel, string viewModelStorLocDirPath, bool closeViewOnSuccess );

   IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateGeneral<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelStorLocDirSelector,
      bool closeViewOnSuccess
   )
      where TViewModel : class, IViewModel;

   IAppCmdStorLocDirEvalUpdate CreateCmd_UpdateEval( IViewModel viewModel, string viewModelStorLocDirPath, bool closeViewOnSuccess );

   IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateEval<TViewModel>
   ( 
      TViewModel viewModel, 
      Expression<Func<TViewModel, object>> viewModelStorLocDirSelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;




   /// <summary>
   /// Exclude and Include share one parameter list. Their generic forms select a single
   /// IStorageLocationDirectoryViewModel rather than an untyped object.
   /// </summary>
   IAppCmdEntity CreateCmd_Exclude( IViewModel viewModel, string vieModelStorLocDirPath, bool closeViewOnSuccess );

   IAppCmdEntity CreateCmd_Exclude<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;

   IAppCmdEntity CreateCmd_Include( IViewModel viewModel, string vieModelStorLocDirPath, bool closeViewOnSuccess );

   IAppCmdEntity CreateCmd_Include<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;



   /// <summary>
   /// Takes four view-model paths: the storage location, the orphan directory, a flag for whether
   /// it is an orphan, and an evaluator. The generic overload types these as
   /// IStorageLocationViewModel, string, bool and IOrphanDirectoryCandidatesEvaluator. That
   /// evaluator's one method takes a read-only list of IOrphanDirectoryCandidateData.
   /// </summary>
   IAppCmdEntity CreateCmd_GetDirectoryCandidates( IViewModel viewmodel,
                                                        string viewModelStorageLocationPath,
                                                        string viewModelOrphanDirPath,
                                                        string viewModelIsOrphanPath,
                                                        string viewModelEvaluartorPath
                                                      );

   IAppCmdEntity CreateCmd_GetDirectoryCandidates<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      Expression<Func<TViewModel, string>> orphadDirectorySelector,
      Expression<Func<TViewModel, bool>> isOrphanSelector,
      Expression<Func<TViewModel, IOrphanDirectoryCandidatesEvaluator>> evaluator
   )
         where TViewModel : class, IViewModel;




   /// <summary>
   /// Selects the storage location, the orphan directory and the corrected directory. In the
   /// generic form the last two must be string members.
   /// </summary>
   IAppCmdEntity CreateCmd_CorrectOrphanDirectoryPath( IViewModel viewmodel,
                                                       string viewModelStorageLocationPath,
                                                       string viewModelOrphanDirectoryPath,
                                                       string viewModelCorrectedDirectoryPath
                                                     );

   IAppCmdEntity CreateCmd_CorrectOrphanDirectoryPath<TViewModel>
   (
      TViewModel viewmodel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      Expression<Func<TViewModel, string>> orphanDirectorySelector,
      Expression<Func<TViewModel, string>> correctedDirectorySelector
   )
         where TViewModel : class, IViewModel;




   /// <summary>
   /// Returns a plain IAppCmd and, unlike the other factories here, has no closeViewOnSuccess flag.
   /// </summary>
   IAppCmd CreateCmd_NavTableEdit( IViewModel viewModel, string viewModelDirectoryPath );

   IAppCmd CreateCmd_NavTableEdit<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector)
      where TViewModel : class, IViewModel;

   #endregion

}
