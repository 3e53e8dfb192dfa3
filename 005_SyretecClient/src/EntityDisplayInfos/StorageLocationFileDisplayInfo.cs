/*
 * Describes how the client shows storage-location file entities. It registers itself in the
 * container under its interface and hands the base class its icons, name binder, default paths and
 * one list view definition. It also builds commands for excluding and including files and for
 * finding and correcting orphaned document files. The single grid mode is built once by a static
 * factory and kept in a static field that the constructor reads, so every instance shares the same
 * columns, sort and filter. Each command factory comes in two forms: one takes view-model member
 * paths as strings, the other takes typed selector expressions, turns them into paths and forwards
 * to the first.
 */
using System;
using System.Linq.Expressions;
using System.Globalization;
using Syretec.Command;
using Syretec.Composition;
using Syretec.General;
using Syretec.General.Info;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Communication.RemoteModule;
using Syretec.General.Messages;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Controls.Query;
using Syretec.Language;
using Syretec.Client;
using Syretec.Client.View;
using Syretec.Client.Business.Query;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Commands;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.Command;

using Syretec.Client.DocMgmtUserMessages;


namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class StorageLocationFileDisplayInfo : EntityDisplayInfoStandard, IStorageLocationFileDisplayInfo
    {
        #region Constants

        public const double    WIDTH_DESC_COLUMN = 100;

        public static readonly string      ENTITY_NAME              = StorageLocationFile.ENTITY_NAME;
        /// <summary>
        /// The id is formatted with the invariant culture, so the registration key string is the
        /// same whatever regional settings the client runs under.
        /// </summary>
        public static readonly string      ENTITY_NAME_ID           = StorageLocationFile.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion Constants


        #region Registration

        /// <summary>
        /// The new modifier hides the base class's static Register. This one registers the class as
        /// the implementation of IStorageLocationFileDisplayInfo, keyed by the entity name and the
        /// id string above.
        /// </summary>
        [ContainerRegisterMethodAttribute]
        new public static void Register(IGenericRegistrationContainer c)
        { 
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IStorageLocationFileDisplayInfo, StorageLocationFileDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }
        
        #endregion

        #region Factory methods

        /// <summary>
        /// Builds the only grid mode this display info uses. Rows are ordered by FileDateCreate,
        /// which is not itself one of the columns. The column definitions are created locally and
        /// wrapped in configuration infos, so nothing here depends on the order of the static
        /// fields.
        /// </summary>
        static private EntityGridListViewModeInfo  CreateEntityGridListViewModeInfo() 
        {
            DefaultPropertyComparer<IStorageLocationFileViewModel, DateTime>  defCompFileDateCreate = new DefaultPropertyComparer<IStorageLocationFileViewModel, DateTime>(vm => vm.FileDateCreate);
            // Each row's Exclusion value is shown as an icon column under the LblHeaderExclusion
            // header.
            ValueIconGridViewColumnDefinition<IStorageLocationFileViewModel, SCExclusionIcon, ExclusionType> colDef_ExclusionType  
                = new ValueIconGridViewColumnDefinition<IStorageLocationFileViewModel, SCExclusionIcon, ExclusionType> (new LblHeaderExclusion(),  c => c.Exclusion);
            EntityDragIconGridViewColumnDefinition<IStorageLocationFileViewModel>  colDef_EntityDragIcon 
                = new EntityDragIconGridViewColumnDefinition<IStorageLocationFileViewModel>(flavor: 0);

            StringGridViewColumnDefinition<IStorageLocationFileViewModel> colDef_Name = new StringGridViewColumnDefinition<IStorageLocationFileViewModel>(new UserMessagesEntity.Property_Name     (),   c => c.FileName);
            DateTimeGridViewColumnDefinition colDef_DateModify = DateTimeGridViewColumnDefinition.Create<IStorageLocationFileViewModel>(new UserMessagesEntity.Property_FileDateModify(),
                                                                                                                                                            c => c.FileDateModify, 
                                                                                                                                                            isIncludingTime:true);
                    
            // Only FileName is handed to the grid filter selector; no other property, such as the
            // modification date, is given to it.
            ViewModelPropertyValueSelector<IStorageLocationFileViewModel> gridFilterPropertySel = new ViewModelPropertyValueSelector<IStorageLocationFileViewModel>(c => c.FileName);

            // The configuration infos are passed in this array order: exclusion icon, drag icon,
            // modification date, name.
            EntityGridListViewModeInfo  listInfo = new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, 
                                                                                  defCompFileDateCreate, 
                                                                                  gridFilterPropertySel, 
                                                                                  new IGridViewColumnConfigurationInfo[]
                                                                                  {
                                                                                      new ValueIconGridViewColumnConfigurationInfo(colDef_ExclusionType),
                                                                                      new EntityDragIconGridViewColumnConfigurationInfo(colDef_EntityDragIcon),
                                                                                      new DateTimeGridViewColumnConfigurationInfo(colDef_DateModify),

                                                                                      new StringGridViewColumnConfigurationInfo(colDef_Name), 
                                                                                  });

            return listInfo;
        }
        
        #endregion Factory methods
        
        #region Construction

        /// <summary>
        /// The base constructor receives static fields declared further down. C# runs all static
        /// initializers before the first instance is created, so they are already set here.
        /// gridInfo is passed both as the third argument and as the only entry of the mode array,
        /// so this definition has exactly one list mode. The icon and the dialog icon are the same,
        /// and the name message and the descriptor get separate instances of the same message type.
        /// </summary>
        public StorageLocationFileDisplayInfo(): 
            base(entityName:                       ENTITY_NAME, 
                 icon:                             DocMgmtEntityIconDefs.StorageLocationFile, 
                 dialogIcon:                       DocMgmtEntityIconDefs.StorageLocationFile, 
                 nameUserMesg:                     new UserMessagesEntity.Entity_StorageLocationFile(),                    
                 userMesgDescriptor:               new UserMessagesEntity.Entity_StorageLocationFile(),                    
                 defaultOpenPathes:                defaultOpenPathes, 
                 defaultListPathes:                defaultListPathes, 
                 binderName:                       binderName, 
                 viewDefinitionSet:                new ListViewDefinitionSet(new IListViewDefinitionInfo[] 
                                                                             { 
                                                                                 new ListViewDefinitionInfo(typeof(IStorageLocationFileViewModel), 
                                                                                                            (int)VIEWDEF_INDEX_Standard, 
                                                                                                            gridInfo, 
                                                                                                            new IListViewModeInfo[] 
                                                                                                            { 
                                                                                                                gridInfo 
                                                                                                            })
                                                                             })
                 ) 
        {
        }
        
        #endregion Construction

        #region IEntityDisplayInfo Members

        /// <summary>
        /// All three contract names are fixed strings and the flavor argument is ignored. Every
        /// flavor therefore resolves to the same list, view and view-control contract.
        /// </summary>
        protected override string   GetList_ViewContractName(int flavor)        => "12100";
        protected override string   GetView_ViewContractName(int flavor)        => "12101";
        protected override string   GetViewControl_ViewContractName(int flavor) => "12102";

        #endregion IEntityDisplayInfo Members      
        
        #region ICmdExecFactory<StorageLocationFileCmd>

        /// <summary>
        /// The view model is passed for both of the first two arguments of the Exclude command. The
        /// path string names the member on that view model that holds the file to exclude.
        /// </summary>
        public IAppCmdEntity CreateCmd_Exclude(IViewModel viewModel, string storageLocationFilePath, bool closeViewOnSuccess)
            => new StorageLocationFileCmd.Exclude(viewModel, viewModel, storageLocationFilePath, closeViewOnSuccess);

        /// <summary>
        /// Typed overload. TypeInfo.GetMemberPath turns the selector into the path string, and the
        /// call is forwarded to the string overload. The compiler checks that the selector returns
        /// an IStorageLocationFileViewModel from a TViewModel, which a hand-written string cannot
        /// guarantee.
        /// </summary>
        public IAppCmdEntity CreateCmd_Exclude<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel
            => CreateCmd_Exclude(viewModel, TypeInfo.GetMemberPath(fileSelector), closeViewOnSuccess);

        /// <summary>
        /// Same shape as Exclude, but builds an Include command.
        /// </summary>
        public IAppCmdEntity CreateCmd_Include(IViewModel viewModel, string storageLocationFilePath, bool closeViewOnSuccess)
            => new StorageLocationFileCmd.Include(viewModel, viewModel, storageLocationFilePath, closeViewOnSuccess);

        public IAppCmdEntity CreateCmd_Include<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationFileViewModel>> fileSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel
            => CreateCmd_Include(viewModel, TypeInfo.GetMemberPath(fileSelector), closeViewOnSuccess);

        /// <summary>
        /// The three paths locate, on the view model, the storage location, the orphaned document
        /// and the evaluator. They are passed on in that order, so it must match the command
        /// constructor's parameter order.
        /// </summary>
        public IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameName(IViewModel viewModel, string viewModelStorageLocationFilePath, string viewModelOrphanDocumentFilePath, string viewModelEvaluatorPath)
            => new StorageLocationFileCmd.GetOrphanFileCandSameName(viewModel, viewModel, viewModelStorageLocationFilePath, viewModelOrphanDocumentFilePath, viewModelEvaluatorPath);

        /// <summary>
        /// The three selectors have different return types, so the compiler keeps them from being
        /// swapped. Each one is converted separately by GetMemberPath and forwarded in the same
        /// order.
        /// </summary>
        public IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameName<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector, Expression<Func<TViewModel, IOrphanDocFileCandidatesEvaluator>> evaluatorSelector) where TViewModel : class, IViewModel
            => CreateCmd_GetOrphanFileCandidatesSameName(viewModel, TypeInfo.GetMemberPath(storageLocationSelector), TypeInfo.GetMemberPath(orphanDocumentSelector), TypeInfo.GetMemberPath(evaluatorSelector));

        /// <summary>
        /// Takes the same inputs as the same-name variant but builds GetOrphanFileCandSameDir
        /// instead.
        /// </summary>
        public IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameDir(IViewModel viewModel, string viewModelStorageLocationFilePath, string viewModelOrphanDocumentFilePath, string viewModelEvaluatorPath)
            => new StorageLocationFileCmd.GetOrphanFileCandSameDir(viewModel, viewModel, viewModelStorageLocationFilePath, viewModelOrphanDocumentFilePath, viewModelEvaluatorPath);

        public IAppCmdEntity CreateCmd_GetOrphanFileCandidatesSameDir<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector, Expression<Func<TViewModel, IOrphanDocFileCandidatesEvaluator>> evaluatorSelector) where TViewModel : class, IViewModel
            => CreateCmd_GetOrphanFileCandidatesSameDir(viewModel, TypeInfo.GetMemberPath(storageLocationSelector), TypeInfo.GetMemberPath(orphanDocumentSelector), TypeInfo.GetMemberPath(evaluatorSelector));

        /// <summary>
        /// Here the third path names a string member holding the corrected file path rather than a
        /// view model.
        /// </summary>
        public IAppCmdEntity CreateCmd_CorrectOrphanFilePath(IViewModel viewModel, string viewModelStorageLocationPath, string viewModelOrphanDocumentPath, string viewModelCorrectedFilePath)
            => new StorageLocationFileCmd.CorrectOrphanFilePath(viewModel, viewModel, viewModelStorageLocationPath, viewModelOrphanDocumentPath, viewModelCorrectedFilePath);

        public IAppCmdEntity CreateCmd_CorrectOrphanFilePath<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, Expression<Func<TViewModel, IDocumentViewModel>> orphanDocumentSelector, Expression<Func<TViewModel, string>> correctedPathSelector) where TViewModel : class, IViewModel
            => CreateCmd_CorrectOrphanFilePath(viewModel, TypeInfo.GetMemberPath(storageLocationSelector), TypeInfo.GetMemberPath(orphanDocumentSelector), TypeInfo.GetMemberPath(correctedPathSelector));

        #endregion ICmdExecFactory<StorageLocationFileCmd>

        #region Data

        /// <summary>
        /// The display name of a file view model is produced by passing its FileName to
        /// DocMgmtConverters.GetStorageLocationFileConverter.
        /// </summary>
        static private readonly GenericPropertyBinder<IStorageLocationFileViewModel, string>   binderName = new GenericPropertyBinder<IStorageLocationFileViewModel, string>(vm => DocMgmtConverters.GetStorageLocationFileConverter(vm.FileName));

        /// <summary>
        /// GridViewMode information
        /// </summary>
        static private readonly GridListViewModeInfo  gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Open and list paths both contain only the Tenant relation. They are separate instances
        /// with identical content.
        /// </summary>
        static private readonly EntityPathes<StorageLocationFilePath>  defaultOpenPathes = new EntityPathes<StorageLocationFilePath> (c => c.Tenant);
        static private readonly EntityPathes<StorageLocationFilePath>  defaultListPathes = new EntityPathes<StorageLocationFilePath> (c => c.Tenant);

        #endregion Data
    }
}
