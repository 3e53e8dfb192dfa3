/*
 * Declares the factories a display-info object for storage locations offers. They create, update
 * and evaluate a location, add and remove keywords, categories, organizations and persons during
 * evaluation, navigate to orphans, and change a location's directory. Except for create, each
 * command has a string-path overload and a generic overload that picks the same view-model members
 * with expression trees over a class implementing IViewModel. Create exists only in generic form
 * and takes a ViewActionAfterCreate instead of a close flag.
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
using Syretec.General.Communication;
using Syretec.Client.Command;

namespace Syretec.Client.View;

/// <summary>
/// Extends IEntityDisplayInfoStandard, so an implementer must meet both contracts.
/// </summary>
public interface IStorageLocationDisplayInfo
   : IEntityDisplayInfoStandard
{
   #region Methods

   // Create

   IAppCmdEntityCreate CreateCmd_Create<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, IStorageLocationViewModel>> stroageLocationSelector, 
      ViewActionAfterCreate viewAction
   )
         where TViewModel : class, IViewModel;



   // Update

   IAppCmdEntity CreateCmd_Update( IViewModel viewModel, string viewModelStorageLocationPath, bool closeViewOnSuccess );

   /// <summary>
   /// The generic update selects a typed IStorageLocationViewModel and forwards the same
   /// closeViewOnSuccess choice as the string overload.
   /// </summary>
   IAppCmdEntity CreateCmd_Update<TViewModel>
   (
      TViewModel viewModel, 
      Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector,
      bool closeViewOnSuccess
   )
         where TViewModel : class, IViewModel;



   // Evaluate

   IAppCmdServer CreateCmd_Evaluate( IViewModel viewModel, string viewModelStorageLocationPath );

   /// <summary>
   /// Evaluate returns IAppCmdServer and, unlike Update, takes no close flag. Its generic selector
   /// is typed as object rather than IStorageLocationViewModel.
   /// </summary>
   IAppCmdServer CreateCmd_Evaluate<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> storageLocationSelector
   )
         where TViewModel : class, IViewModel;



   // KeyWord

   IAppCmd CreateCmd_EvalAddKeyWord( IViewModel viewModel, string viewModelKeyWordListPath );

   /// <summary>
   /// The Eval add factories return a plain IAppCmd and need only the member holding the list to
   /// add to. The category, organization and person versions below have the same shape.
   /// </summary>
   IAppCmd CreateCmd_EvalAddKeyWord<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelKeyWordListSelector
   )
         where TViewModel : class, IViewModel;



   /// <summary>
   /// The Eval remove factories need two members: the list, and the member holding the id of the
   /// entry to remove. Every remove pair in this interface follows this shape.
   /// </summary>
   IAppCmd CreateCmd_EvalRemoveKeyWord( IViewModel viewModel, string viewModelKeyWordListPath, string viewModelKeyWordIdPath );

   IAppCmd CreateCmd_EvalRemoveKeyWord<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelKeyWordListSelector,
      Expression<Func<TViewModel, object>> viewModelKeyWordIdSelector
   )
         where TViewModel : class, IViewModel;



   // Category

   IAppCmd CreateCmd_EvalAddCategory( IViewModel viewModel, string viewModelCategoryListPath );

   IAppCmd CreateCmd_EvalAddCategory<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> vierModelCategoryListSelector
   )
         where TViewModel : class, IViewModel;



   IAppCmd CreateCmd_EvalRemoveCategory( IViewModel viewModel, string viewModelCategoryListPath, string viewModelCateogryIdPath );

   IAppCmd CreateCmd_EvalRemoveCategory<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelCategoryListSelector,
      Expression<Func<TViewModel, object>> viewModelCategoryIdSelector
   )
         where TViewModel : class, IViewModel;



   // Organizations

   IAppCmd CreateCmd_EvalAddOrganization( IViewModel viewModel, string viewModelOrganizationListPath );

   /// <summary>
   /// The type parameter is spelled TVIewModel here, but it has the same class, IViewModel
   /// constraint as the others.
   /// </summary>
   IAppCmd CreateCmd_EvalAddOrganization<TVIewModel>
   (
      TVIewModel viewModel,
      Expression<Func<TVIewModel, object>> viewModelOrganizationListSelector
   )
         where TVIewModel : class, IViewModel;



   IAppCmd CreateCmd_EvalRemoveOrganization( IViewModel viewModel, string viewModelOrganizationListPath, string viewModelOrganizationIdPath );

   IAppCmd CreateCmd_EvalRemoveOrganization<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelOrganizationListSelector,
      Expression<Func<TViewModel, object>> viewModelOrganizationIdSelector
   )
         where TViewModel : class, IViewModel;



   // Persons


   IAppCmd CreateCmd_EvalAddPerson( IViewModel viewModel, string viewModelPersonListPath );

   IAppCmd CreateCmd_EvalAddPerson<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelPersonListSelector
   )
         where TViewModel : class, IViewModel;



   IAppCmd CreateCmd_EvalRemovePerson( IViewModel viewModel, string viewModelPersonListPath, string viewModelPersonIdPath );

   IAppCmd CreateCmd_EvalRemovePerson<TViewModel>
   (
      TViewModel viewModel,
      Expression<Func<TViewModel, object>> viewModelPersonListSelector,
      Expression<Func<TViewModel, object>> viewModelPersonIdSelector
   )
         where TViewModel : class, IViewModel;



   // Buttons NavOrphan

   IAppCmd CreateCmd_NavOrphan( IViewModel viewModel, string viewModelStorageLocationPath );

   /// <summary>
   /// Navigation to orphans needs only the storage-location member.
   /// </summary>
   IAppCmd CreateCmd_NavOrphan<TViewModel>( TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelect )
      where TViewModel : class, IViewModel;



   // Button UpdateChangeDirectory

   IAppCmdEntity CreateCmd_UpdateChangeDirectory
   (
      IViewModel viewModel, 
      string viewModelStorageLocationPath, 
      string viewModelNewDirectoryPath, 
      string viewModelCountMatchPath,
      string viewModelCountNoFileSystemPath,
      bool closeViewOnSuccess
   );

   /// <summary>
   /// Besides the storage location and the new directory, it selects a match count and a
   /// no-file-system count. Both must be int members in the generic form.
   /// </summary>
   IAppCmdEntity CreateCmd_UpdateChangeDirectory<TViewModel>
   (
      TViewModel viewModel, 
      Expression<Func<TViewModel, IStorageLocationViewModel>> storlocSelector, 
      Expression<Func<TViewModel, string>> newDirSelector, 
      Expression<Func<TViewModel, int>> countMatchSelector,
      Expression<Func<TViewModel, int>> countNoFileSystemSelector,
      bool closeViewOnSuccess
   )
      where TViewModel : class, IViewModel;

   #endregion




}
