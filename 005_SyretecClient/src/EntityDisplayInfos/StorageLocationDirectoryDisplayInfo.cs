namespace Syretec.Client.EntityDisplayInfos
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Syretec.Client.Binders;
    using Syretec.Client.Command;
    using Syretec.Client.Commands.StorageLocationDirectoryCmd;
    using Syretec.Client.Controls;
    using Syretec.Client.Converters;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.Resources;
    using Syretec.Client.View;
    using Syretec.Client.ViewModel;
    using Syretec.Client.ViewModels;
    using Syretec.Composition;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;
    using Syretec.Database.Model.Path.PathEntities;
    using Syretec.General.Collections;
    using Syretec.General.Info;
    using Syretec.General.UserMessagesEntity;

    /// <summary>
    /// Defines the <see cref="StorageLocationDirectoryDisplayInfo" />.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class StorageLocationDirectoryDisplayInfo : EntityDisplayInfoStandard, IStorageLocationDirectoryDisplayInfo
    {
        /// <summary>
        /// Defines the ENTITY_NAME.
        /// </summary>
        public static readonly string ENTITY_NAME = StorageLocationDirectory.ENTITY_NAME;

        /// <summary>
        /// Defines the ENTITY_NAME_ID.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = StorageLocationDirectory.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// The WIDTH_DESC_COLUMN.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// The display binder goes through FileName and its converter. The grid below sorts and
        /// selects by FilePath, so the shown name and the sort key can differ.
        /// </summary>
        private static readonly GenericPropertyBinder<IStorageLocationDirectoryViewModel, string> binderName =
           new GenericPropertyBinder<IStorageLocationDirectoryViewModel, string>(vm => vm.FileName.GetStorageLocationDirectoryConverter());

        /// <summary>
        /// This is built once when the class is first used and shared by every instance. The
        /// constructor passes the same object for both grid modes, so a change to it affects both.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// This holds the related data loaded when a single directory is opened. It covers the
        /// directory's own links and those under Evaluations.
        /// </summary>
        private static readonly Syretec.Database.Model.Path.EntityPathes<StorageLocationDirectoryPath> defaultOpenPathes =
             new EntityPathes<StorageLocationDirectoryPath>(
                 c => c.Tenant,
                 c => c.DocumentCategory,
                 c => c.DocumentKeyWord,
                 c => c.DocumentKind,
                 c => c.DocumentOrganization,
                 c => c.DocumentPerson,
                 c => c.DocumentPropDetDate,
                 c => c.Evaluations.DocumentCategory,
                 c => c.Evaluations.DocumentKeyWord,
                 c => c.Evaluations.DocumentKind,
                 c => c.Evaluations.DocumentOrganization,
                 c => c.Evaluations.DocumentPerson);

        /// <summary>
        /// This is the same set of paths as for opening, but kept as its own instance. Changing
        /// what loads for the list therefore does not change what loads for an opened directory.
        /// </summary>
        private static readonly EntityPathes<StorageLocationDirectoryPath> defaultListPathes =
            new EntityPathes<StorageLocationDirectoryPath>(
                c => c.Tenant,
                c => c.DocumentCategory,
                c => c.DocumentKeyWord,
                c => c.DocumentKind,
                c => c.DocumentOrganization,
                c => c.DocumentPerson,
                c => c.DocumentPropDetDate,
                c => c.Evaluations.DocumentCategory,
                c => c.Evaluations.DocumentKeyWord,
                c => c.Evaluations.DocumentKind,
                c => c.Evaluations.DocumentOrganization,
                c => c.Evaluations.DocumentPerson);

        /// <summary>
        /// The Register.
        /// </summary>
        /// <param name="c">The container.</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The entity is registered under both its name and its numeric id as text. Both keys
            // must stay in step with the ones the entity itself defines.
            c.RegisterEntityDisplayInfo<IStorageLocationDirectoryDisplayInfo, StorageLocationDirectoryDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// The CreateEntityGridListViewModeInfo.
        /// </summary>
        /// <returns>The <see cref="EntityGridListViewModeInfo" />.</returns>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows are ordered by FilePath. This matches the only data column and the value
            // selector below, so sorting follows what the user sees.
            var comparer = new DefaultPropertyComparer<IStorageLocationDirectoryViewModel, string>(v => v.FilePath);

            // The drag icon sits in column 0, ahead of the path column.
            var iconInfo = new EntityDragIconGridViewColumnDefinition<IStorageLocationDirectoryViewModel>(0);

            var filePathColumnInfo = new StringGridViewColumnDefinition<IStorageLocationDirectoryViewModel>(
                new Property_FilePath(),
                c => c.FilePath);

            // FilePath is the value taken from a row when one value stands for the whole entry.
            var sv = new ViewModelPropertyValueSelector<IStorageLocationDirectoryViewModel>(c => c.FilePath);

            // The icon column is configured first and the path column second. This matches the
            // column index given to the icon.
            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comparer, sv,
                new EntityDragIconGridViewColumnConfigurationInfo(iconInfo),
                new StringGridViewColumnConfigurationInfo(filePathColumnInfo));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StorageLocationDirectoryDisplayInfo"/> class.
        /// </summary>
        public StorageLocationDirectoryDisplayInfo()
            : base(ENTITY_NAME, DocMgmtEntityIconDefs.StorageLocationDirectory, DocMgmtEntityIconDefs.StorageLocationDirectory, new Entity_StorageLocationDirectory(),
                  new Entity_StorageLocationDirectory(), defaultOpenPathes, defaultListPathes, binderName,
                  new ListViewDefinitionSet(
                                new ListViewDefinitionInfo(typeof(IStorageLocationDirectoryViewModel), 0, gridInfo, gridInfo)))
        {
        }

        /// <summary>
        /// The GetList_ViewContractName.
        /// </summary>
        /// <param name="flavor">The flavor<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string GetList_ViewContractName(int flavor)
        {
            // The same contract name is returned for every flavor, because the flavor argument is
            // not consulted.
            return "12000";
        }

        /// <summary>
        /// The GetView_ViewContractName.
        /// </summary>
        /// <param name="flavor">The flavor<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string GetView_ViewContractName(int flavor)
        {
            // The same view contract name is returned for every flavor.
            return "12001";
        }

        /// <summary>
        /// The GetViewControl_ViewContractName.
        /// </summary>
        /// <param name="flavor">The flavor<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        protected override string GetViewControl_ViewContractName(int flavor)
        {
            // The same view-control contract name is returned for every flavor.
            return "12002";
        }

        /// <summary>
        /// The CreateCmd_Update.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorageLocationDirectoryPath">The viewModelStorageLocationDirectoryPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelStorageLocationDirectoryPath, bool closeViewOnSuccess)
        {
            // One view model is passed in both leading argument positions. The path names the
            // property on it that holds the directory to update.
            return new Update(viewModel, viewModel, viewModelStorageLocationDirectoryPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_Update.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="StorageLocationDirectorySelector">The StorageLocationDirectorySelector<see cref="Expression{Func{TViewModel, object}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> StorageLocationDirectorySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel

        {
            // The selector is turned into member-path text and handed to the string overload. It
            // must be an expression TypeInfo.GetMemberPath can resolve to a property path on
            // TViewModel.
            return this.CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(StorageLocationDirectorySelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateMany.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelDirectoriesPath">The viewModelDirectoriesPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdServer"/>.</returns>
        public IAppCmdServer CreateCmd_UpdateMany(IViewModel viewModel, string viewModelDirectoriesPath, bool closeViewOnSuccess)
        {
            // The path names a property holding the directory rows. All of them go to one command
            // instead of one command per row.
            return new UpdateMany(viewModel, viewModel, viewModelDirectoriesPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateMany.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="directoriesSelector">The directoriesSelector<see cref="Expression{Func{TViewModel, IEnumerable{IStorageLocationDirectoryRowEditViewModel}}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdServer"/>.</returns>
        public IAppCmdServer CreateCmd_UpdateMany<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IEnumerable<IStorageLocationDirectoryRowEditViewModel>>> directoriesSelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel

        {
            // The selector is reduced to its member path, so only the property path counts, not
            // the delegate itself.
            return this.CreateCmd_UpdateMany(viewModel, TypeInfo.GetMemberPath(directoriesSelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateGeneral.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorageLocationDirectoryPath">The viewModelStorageLocationDirectoryPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdStorLocDirGenEvalUpdate"/>.</returns>
        public IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateGeneral(IViewModel viewModel, string viewModelStorageLocationDirectoryPath, bool closeViewOnSuccess)
        {
            // This builds the general update for the directory at the given view-model path. The
            // same view model fills both leading arguments.
            return new UpdateGeneral(viewModel, viewModel, viewModelStorageLocationDirectoryPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateGeneral.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="StorageLocationDirectorySelector">The StorageLocationDirectorySelector<see cref="Expression{Func{TViewModel, object}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdStorLocDirGenEvalUpdate"/>.</returns>
        public IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateGeneral<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> StorageLocationDirectorySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel

        {
            // The selector is converted to member-path text before the string overload runs.
            return this.CreateCmd_UpdateGeneral(viewModel, TypeInfo.GetMemberPath(StorageLocationDirectorySelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateEval.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorLocDirPath">The viewModelStorLocDirPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdStorLocDirEvalUpdate"/>.</returns>
        public IAppCmdStorLocDirEvalUpdate CreateCmd_UpdateEval(IViewModel viewModel, string viewModelStorLocDirPath, bool closeViewOnSuccess)
        {
            // This builds the evaluation update for the directory found at the given view-model
            // path.
            return new UpdateEval(viewModel, viewModel, viewModelStorLocDirPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_UpdateEval.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="viewModelStorLocDirSelector">The viewModelStorLocDirSelector<see cref="Expression{Func{TViewModel, object}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdStorLocDirGenEvalUpdate"/>.</returns>
        public IAppCmdStorLocDirGenEvalUpdate CreateCmd_UpdateEval<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelStorLocDirSelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // The selector is converted to member-path text and the string overload builds the
            // command.
            return this.CreateCmd_UpdateEval(viewModel, TypeInfo.GetMemberPath(viewModelStorLocDirSelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_Exclude.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="vieModelStorLocDirPath">The viewModelStorLocDirPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Exclude(IViewModel viewModel, string vieModelStorLocDirPath, bool closeViewOnSuccess)
        {
            // This creates the exclude command for the directory property at the given path. The
            // same view model fills both leading arguments.
            return new Exclude(viewModel, viewModel, vieModelStorLocDirPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_Exclude.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="directorySelector">The directorySelector<see cref="Expression{Func{TViewModel, IStorageLocationDirectoryViewModel}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Exclude<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // The selector must point at a property of directory view-model type. It is passed on
            // as its member path.
            return this.CreateCmd_Exclude(viewModel, TypeInfo.GetMemberPath(directorySelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_Include.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorLocDirPath">The viewModelStorLocDirPath<see cref="string"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Include(IViewModel viewModel, string viewModelStorLocDirPath, bool closeViewOnSuccess)
        {
            // This creates the include command for the directory property at the given path.
            return new Include(viewModel, viewModel, viewModelStorLocDirPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_Include.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="directorySelector">The directorySelector<see cref="Expression{Func{TViewModel, IStorageLocationDirectoryViewModel}}"/>.</param>
        /// <param name="closeViewOnSuccess">The closeViewOnSuccess<see cref="bool"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_Include<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // The selector is passed on as its member path, in the same way as for exclude.
            return this.CreateCmd_Include(viewModel, TypeInfo.GetMemberPath(directorySelector), closeViewOnSuccess);
        }

        /// <summary>
        /// The CreateCmd_GetDirectoryCandidates.
        /// </summary>
        /// <param name="viewmodel">The viewmodel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorageLocationPath">The viewModelStorageLocationPath<see cref="string"/>.</param>
        /// <param name="viewModelOrphanDirPath">The viewModelOrphanDirPath<see cref="string"/>.</param>
        /// <param name="viewModelIsOrphanPath">The viewModelIsOrphanPath<see cref="string"/>.</param>
        /// <param name="viewModelEvaluartorPath">The viewModelEvaluartorPath<see cref="string"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_GetDirectoryCandidates(IViewModel viewmodel, string viewModelStorageLocationPath, string viewModelOrphanDirPath, string viewModelIsOrphanPath, string viewModelEvaluartorPath)
        {
            // All four paths are strings and are passed by position. Swapping two of them still
            // compiles but binds the wrong properties. The order is storage location, orphan
            // directory, orphan flag, evaluator.
            return new EvaluateOrphanDirectoryCandidates(viewmodel, viewmodel, viewModelStorageLocationPath, viewModelOrphanDirPath, viewModelIsOrphanPath, viewModelEvaluartorPath);
        }

        /// <summary>
        /// The CreateCmd_GetDirectoryCandidates.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="storageLocationSelector">The StorageLocationSelector<see cref="Expression{Func{TViewModel, IStorageLocationViewModel}}"/>.</param>
        /// <param name="orphadDirectorySelector">The OrphadDirectorySelector<see cref="Expression{Func{TViewModel, string}}"/>.</param>
        /// <param name="isOrphanSelector">The isOrphanSelector<see cref="Expression{Func{TViewModel, bool}}"/>.</param>
        /// <param name="evaluatorSelector">The evaluatorSelector<see cref="Expression{Func{TViewModel, IOrphanDirectoryCandidatesEvaluator}}"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_GetDirectoryCandidates<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, Expression<Func<TViewModel, string>> orphadDirectorySelector, Expression<Func<TViewModel, bool>> isOrphanSelector, Expression<Func<TViewModel, IOrphanDirectoryCandidatesEvaluator>> evaluatorSelector)
            where TViewModel : class, IViewModel
        {
            // The selectors are converted in the order the string overload expects its path
            // arguments.
            return this.CreateCmd_GetDirectoryCandidates(
                viewModel,
                TypeInfo.GetMemberPath(storageLocationSelector),
                TypeInfo.GetMemberPath(orphadDirectorySelector),
                TypeInfo.GetMemberPath(isOrphanSelector),
                TypeInfo.GetMemberPath(evaluatorSelector));
        }

        /// <summary>
        /// The CreateCmd_CorrectOrphanDirectoryPath.
        /// </summary>
        /// <param name="viewmodel">The viewmodel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelStorageLocationPath">The viewModelStorageLocationPath<see cref="string"/>.</param>
        /// <param name="viewModelOrphanDirectoryPath">The viewModelOrphanDirectoryPath<see cref="string"/>.</param>
        /// <param name="viewModelCorrectedDirectoryPath">The viewModelCorrectedDirectoryPath<see cref="string"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_CorrectOrphanDirectoryPath(IViewModel viewmodel, string viewModelStorageLocationPath, string viewModelOrphanDirectoryPath, string viewModelCorrectedDirectoryPath)
        {
            // The three paths are strings passed by position: storage location, then orphan
            // directory, then corrected directory. Their order must match the command's
            // parameters.
            return new CorrectOrphanDirectoryPath(viewmodel, viewmodel, viewModelStorageLocationPath, viewModelOrphanDirectoryPath, viewModelCorrectedDirectoryPath);
        }

        /// <summary>
        /// The CreateCmd_CorrectOrphanDirectoryPath.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewmodel">The viewmodel<see cref="TViewModel"/>.</param>
        /// <param name="storageLocationSelector">The storageLocationSelector<see cref="Expression{Func{TViewModel, IStorageLocationViewModel}}"/>.</param>
        /// <param name="orphanDirectorySelector">The orphanDirectorySelector<see cref="Expression{Func{TViewModel, string}}"/>.</param>
        /// <param name="correctedDirectorySelector">The correctedDirectorySelector<see cref="Expression{Func{TViewModel, string}}"/>.</param>
        /// <returns>The <see cref="IAppCmdEntity"/>.</returns>
        public IAppCmdEntity CreateCmd_CorrectOrphanDirectoryPath<TViewModel>(TViewModel viewmodel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, Expression<Func<TViewModel, string>> orphanDirectorySelector, Expression<Func<TViewModel, string>> correctedDirectorySelector)
            where TViewModel : class, IViewModel
        {
            // The conversion order follows the string overload's parameter order. Reordering these
            // lines would swap the bound properties without a compile error.
            return this.CreateCmd_CorrectOrphanDirectoryPath(
                viewmodel,
                TypeInfo.GetMemberPath(storageLocationSelector),
                TypeInfo.GetMemberPath(orphanDirectorySelector),
                TypeInfo.GetMemberPath(correctedDirectorySelector));
        }

        /// <summary>
        /// The CreateCmd_NavTableEdit.
        /// </summary>
        /// <param name="viewModel">The viewModel<see cref="IViewModel"/>.</param>
        /// <param name="viewModelDirectoryPath">The viewModelDirectoryPath<see cref="string"/>.</param>
        /// <returns>The <see cref="IAppCmd"/>.</returns>
        public IAppCmd CreateCmd_NavTableEdit(IViewModel viewModel, string viewModelDirectoryPath)
        {
            // Navigation uses a fixed contract name and the view-model path of the directory to
            // open for table editing.
            return new AppCmdNavEntity(viewModel, "12003", viewModel, viewModelDirectoryPath);
        }

        /// <summary>
        /// The CreateCmd_NavTableEdit.
        /// </summary>
        /// <typeparam name="TViewModel">.</typeparam>
        /// <param name="viewModel">The viewModel<see cref="TViewModel"/>.</param>
        /// <param name="directorySelector">The directorySelector<see cref="Expression{Func{TViewModel, IStorageLocationDirectoryViewModel}}"/>.</param>
        /// <returns>The <see cref="IAppCmd"/>.</returns>
        public IAppCmd CreateCmd_NavTableEdit<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationDirectoryViewModel>> directorySelector)
            where TViewModel : class, IViewModel
        {
            // The selector is reduced to its member path before the navigation command is built.
            return this.CreateCmd_NavTableEdit(viewModel, TypeInfo.GetMemberPath(directorySelector));
        }
    }
}
