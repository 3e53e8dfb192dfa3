/*
 * Declares the command factories for a document filter view. Besides an update, it offers an add
 * and a remove command for each of categories, file types, keywords, kinds, organizations and
 * persons. Every factory has a string-path overload and a generic overload taking an expression
 * selector over a concrete view-model type.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Com.Base;
using Syretec.DocMgmt.General.Db.Generated;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IDocumentFilterDisplayInfo : IEntityDisplayInfoStandard,
                                                  IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelDocumentFilterPath, bool closeViewOnSuccess);

        /// <summary>
        /// This selector returns object, so the compiler does not check that it yields a filter
        /// view model. The add factories below require IDocumentFilterViewModel.
        /// </summary>
        IAppCmdEntity CreateCmd_Update<TViewModel>(
            TViewModel viewModel
            , Expression<Func<TViewModel, object>> documentFilterSelector
            , bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        //addcategory
        IAppCmdDocumentFilterAddCategory CreateCmd_AddCategory(IViewModel viewModel, string viewModelDocFilterPath);
        /// <summary>
        /// Add factories point at the filter itself. Each returns a dedicated command type per
        /// relation kind, letting callers use members beyond IAppCmd.
        /// </summary>
        IAppCmdDocumentFilterAddCategory CreateCmd_AddCategory<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveCategory(IViewModel viewModel, string viewModelDocFilterCategoryPath);
        /// <summary>
        /// Remove factories point at the single filter relation item to drop. Their generic
        /// selectors return object, so the selected member is not type-checked.
        /// </summary>
        IAppCmd CreateCmd_RemoveCategory<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterCategorySelector) where TViewModel : class, IViewModel;

        //addfiletype
        IAppCmdDocumentFilterAddFileType CreateCmd_AddFileType(IViewModel viewModel, string viewModelDocFilterPath);
        IAppCmdDocumentFilterAddFileType CreateCmd_AddFileType<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveFileType(IViewModel viewModel, string viewModelDocFilterFileTypePath);
        IAppCmd CreateCmd_RemoveFileType<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterFileTypeSelector) where TViewModel : class, IViewModel;


        //Add Keyword.
        IAppCmdDocumentFilterAddKeyWord CreateCmd_AddKeyWord(IViewModel viewModel, string viewModelDocFilterPath);
        IAppCmdDocumentFilterAddKeyWord CreateCmd_AddKeyWord<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveKeyWord(IViewModel viewModel, string viewModelDocFilterKeyWordPath);
        IAppCmd CreateCmd_RemoveKeyWord<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterKeyWordSelector) where TViewModel : class, IViewModel;

        //Add Kind.
        IAppCmdDocumentFilterAddKind CreateCmd_AddKind(IViewModel viewModel, string viewModelDocFilterPath);
        /// <summary>
        /// Kind is a filter relation here with its own add and remove commands. On documents, kind
        /// is set by id through the update-many and apply factories instead.
        /// </summary>
        IAppCmdDocumentFilterAddKind CreateCmd_AddKind<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveKind(IViewModel viewModel, string viewModelDocFilterKindPath);
        IAppCmd CreateCmd_RemoveKind<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterKindSelector) where TViewModel : class, IViewModel;

        //addOrganization
        IAppCmdDocumentFilterAddOrganization CreateCmd_AddOrganization(IViewModel viewModel, string viewModelDocFilterPath);
        IAppCmdDocumentFilterAddOrganization CreateCmd_AddOrganization<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveOrganization(IViewModel viewModel, string viewModelDocFilterOrgaPath);
        IAppCmd CreateCmd_RemoveOrganization<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterOrgaSelector) where TViewModel : class, IViewModel;

        //addPerson
        IAppCmdDocumentFilterAddPerson CreateCmd_AddPerson(IViewModel viewModel, string viewModelDocFilterPath);
        IAppCmdDocumentFilterAddPerson CreateCmd_AddPerson<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentFilterViewModel>> viewModelDocFilterSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemovePerson(IViewModel viewModel, string viewModelDocFilterPersonPath);
        IAppCmd CreateCmd_RemovePerson<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocFilterPersonSelector) where TViewModel : class, IViewModel;
    }
}
