/*
 * Declares the command factories a document view uses to build its commands. Nearly every factory
 * comes as a pair. One overload names view-model members by string path. The generic overload
 * takes the same inputs as expression selectors over a concrete view-model type, so the compiler
 * checks those member references. Implementers also supply the members of the two inherited entity
 * display-info interfaces.
 */
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Query;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Com.Base;
using Syretec.DocMgmt.Entities.Base;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IDocumentDisplayInfo : IEntityDisplayInfoStandard,
                                            IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Builds the update command for the single document at viewModelDocumentPath. Its result
        /// is typed IAppCmdEntity, not the plain IAppCmd that most factories here return.
        /// </summary>
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelDocumentPath, bool closeViewOnSuccess);
        /// <summary>
        /// The selector returns object, so any member compiles here and nothing checks that it
        /// yields a document. The add factories below require IDocumentViewModel instead.
        /// </summary>
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> documentSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        /// <summary>
        /// The document list path comes first, then added/removed pairs for persons, organizations,
        /// keywords and categories, and last the kind id path. All eleven are positional strings,
        /// so swapping an added path with its removed partner compiles silently; named arguments
        /// guard against that.
        /// </summary>
        IAppCmd CreateCmd_UpdateMany(
            IViewModel viewModel
            , string viewModeldocumentListPath
            , string viewModelPersonsAddedPath
            , string viewModelPersonsRemovedPath
            , string viewModelOrganizationsAddedPath
            , string viewModelOrganizationsRemovedPath
            , string viewModelKeyWordsAddedPath
            , string viewModelKeyWordsRemovedPath
            , string viewModelCategoriesAddedPath
            , string viewModelCategoriesRemovedPath
            , string viewModelDocumentKindIdPath
            , bool closeViewOnSuccess);
        /// <summary>
        /// The list selector must return IEntityListViewModelBase and the kind selector long?. All
        /// eight relation selectors share IEnumerable&lt;long&gt;, so the compiler still cannot
        /// catch two of them passed in the wrong order.
        /// </summary>
        IAppCmd CreateCmd_UpdateMany<TViewModel>(
            TViewModel viewModel
            , Expression<Func<TViewModel, IEntityListViewModelBase>> documentListSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> personsAddedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> personsRemovedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> organizationsAddedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> organizationsRemovedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> keyWordsAddedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> keyWordsRemovedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> categoriesAddedSelector
            , Expression<Func<TViewModel, IEnumerable<long>>> categoriesRemovedSelector
            , Expression<Func<TViewModel, long?>> documentKindIdSelector
            , bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        /// <summary>
        /// Takes three paths: a storage location id, a file count and a provider of available
        /// files. The generic overload calls that provider input selectedFilesSelector.
        /// </summary>
        IAppCmd CreateCmd_NavCreateMany(IViewModel viewModel, string viewModelStorageLocationIdPath, string viewModelFileCountPath, string viewModelAvailabelFilesProviderPath);
        /// <summary>
        /// The id selector must return a non-nullable long and the count selector an int, so a
        /// nullable member will not compile here without a conversion.
        /// </summary>
        IAppCmd CreateCmd_NavCreateMany<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, long>> storLocIdSelector, Expression<Func<TViewModel, int>> fileCountSelector, Expression<Func<TViewModel, IAvailableItemsProvider>> selectedFilesSelector) where TViewModel : class, IViewModel;

        /// <summary>
        /// Needs no storage location, only a document count and a provider of the selected
        /// documents.
        /// </summary>
        IAppCmd CreateCmd_NavEditMany(IViewModel viewModel, string viewModelDocumentCountPath, string viewModelAvailableDocumentsProviderPath);
        IAppCmd CreateCmd_NavEditMany<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, int>> documentCountSelector, Expression<Func<TViewModel, IAvailableItemsProvider>> selectedDocumentsSelector) where TViewModel : class, IViewModel;

        /// <summary>
        /// Each add factory returns its own command type, here IAppCmdDocumentAddKeyWord, so
        /// callers can reach members beyond IAppCmd.
        /// </summary>
        IAppCmdDocumentAddKeyWord CreateCmd_AddKeyWord(IViewModel viewModel, string viewModelDocumentPath);
        IAppCmdDocumentAddKeyWord CreateCmd_AddKeyWord<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentViewModel>> documentSelector) where TViewModel : class, IViewModel;

        /// <summary>
        /// Remove factories take the path of the relation item itself, not of the document. Their
        /// generic selectors return object, so the target is not type-checked. The same shape
        /// repeats for categories, organizations and persons.
        /// </summary>
        IAppCmd CreateCmd_RemoveKeyWord(IViewModel viewModel, string viewModelDocumentKeyWordPath);
        IAppCmd CreateCmd_RemoveKeyWord<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocumentKeyWordSelector) where TViewModel : class, IViewModel;

        IAppCmdDocumentAddCategory CreateCmd_AddCategory(IViewModel viewModel, string viewModelDocumentPath);
        IAppCmdDocumentAddCategory CreateCmd_AddCategory<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentViewModel>> documentSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveCategory(IViewModel viewModel, string viewModelDocumentCategoryPath);
        IAppCmd CreateCmd_RemoveCategory<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocumenCategorySelector) where TViewModel : class, IViewModel;

        IAppCmdDocumentAddOrganization CreateCmd_AddOrganization(IViewModel viewModel, string viewModelDocumentPath);
        IAppCmdDocumentAddOrganization CreateCmd_AddOrganization<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentViewModel>> documentSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemoveOrganization(IViewModel viewModel, string viewModelDocumentOrganizationPath);
        IAppCmd CreateCmd_RemoveOrganization<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocumentOrganizationSelector) where TViewModel : class, IViewModel;

        IAppCmdDocumentAddPerson CreateCmd_AddPerson(IViewModel viewModel, string viewModelDocumentPaht);
        IAppCmdDocumentAddPerson CreateCmd_AddPerson<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IDocumentViewModel>> documentSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_RemovePerson(IViewModel viewModel, string viewModelDocumentPersonPath);
        IAppCmd CreateCmd_RemovePerson<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelDocumentPersonSelector) where TViewModel : class, IViewModel;


        /// <summary>
        /// The create-many source is typed as object in the generic form, while the item count must
        /// be an int member.
        /// </summary>
        IAppCmd CreateCmd_CreateMany(IViewModel viewModel, string viewModelCreateManyPath, string viewModelItemCountPath, bool closeViewOnSuccess);
        IAppCmd CreateCmd_CreateMany<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelCreateManySelector, Expression<Func<TViewModel, int>> viewModelItemCountSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        /// <summary>
        /// Each apply factory pairs the filtered-documents provider with one value. Here that value
        /// is a nullable DateTime; in the following factories it is a nullable long id.
        /// </summary>
        IAppCmd CreateCmd_DatePublishedApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelDatePath);
        IAppCmd CreateCmd_DatePublishedApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, DateTime?>> viewModelDateSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_KindApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelKindIDPath);
        IAppCmd CreateCmd_KindApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, long?>> viewModelKindIDSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_OrganizationApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelOrganizationIDPath);
        IAppCmd CreateCmd_OrganizationApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, long?>> viewModelOrganizationIDSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_PersonApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelPersonIDPath);
        IAppCmd CreateCmd_PersonApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, long?>> viewModelPersonIDSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_KeyWordApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelKeyWordIDPath);
        IAppCmd CreateCmd_KeyWordApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, long?>> viewModelKeyWordIDSelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_CategoryApply(IViewModel viewModel, string viewModelDocumentsFilteredPath, string viewModelCategoryIDPath);
        IAppCmd CreateCmd_CategoryApply<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector, Expression<Func<TViewModel, long?>> viewModelCategoryIDSelector) where TViewModel : class, IViewModel;

        /// <summary>
        /// The only factory without a string or selector overload: it takes the view model and a
        /// query updater directly.
        /// </summary>
        IAppCmd CreateCmd_Load(IViewModel viewModel, ViewModels.IDocumentListQueryUpdater queryUpdater);
        /// <summary>
        /// The generic form requires the selector to return IStorageLocationViewModel, whereas any
        /// string path is accepted here.
        /// </summary>
        IAppCmd CreateCmd_NavOrphans(IViewModel viewModel, string viewModelStorageLocationPath);
        IAppCmd CreateCmd_NavOrphans<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector) where TViewModel : class, IViewModel;
    }
}
