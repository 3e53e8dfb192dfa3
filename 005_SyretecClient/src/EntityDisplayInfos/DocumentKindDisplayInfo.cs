/*
 * Describes how the client presents document kind entities: icons, entity descriptors, default
 * paths, a name binder, a single table list view, view contract names, and factories for create,
 * delete and update commands. Register maps IDocumentKindDisplayInfo to this class in the
 * container, keyed by the entity name and ID. The constructor passes the static pieces to
 * EntityDisplayInfoStandard, and the protected overrides supply the values specific to this
 * entity. Static fields are initialized in textual order before the first instance is built, so
 * the constructor sees all of them set.
 */
using Syretec.Client.CommandConfirmations;
using Syretec.Client.Commands.DocumentKindCmd;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using System;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Client.Converters;
using Syretec.Client.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.DocMgmt.Entities.Kinds;
using Syretec.DocMgmt.Entities.Relations;
using Syretec.DocMgmt.Entities.Views;
using Syretec.DocMgmt.Entities.A_Defs;
using Syretec.Composition.Container;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Messages;
using Syretec.General.Info;
using Syretec.General.Collections;
using Syretec.Database.Model.Model;
using Syretec.Database.Model.Reference;
using Syretec.Client.HierarchyPanel;
using Syretec.Database.QueryData.QueryCondition.BasicSearch;
using Syretec.Database.Model.Entities;
using Syretec.Database.Model.Query.QueryObjects;
using Syretec.Database.Model.Query.QueryObjects.ForEntities;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// The attribute marks this class so the container scans it for a method tagged with
    /// ContainerRegisterMethod.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class DocumentKindDisplayInfo : EntityDisplayInfoStandard, IDocumentKindDisplayInfo
    {


        #region entity name

        /// <summary>
        /// Taken from the database entity so that client registration and database use the same
        /// key.
        /// </summary>
        public static readonly string ENTITY_NAME = Syretec.Database.Entities.DocumentKind.ENTITY_NAME;

        #endregion


        #region entity name ID

        /// <summary>
        /// The numeric ID is formatted with the invariant culture so the registration key is the
        /// same under every user locale.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Syretec.Database.Entities.DocumentKind.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        #endregion


        #region container registration



        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Both the name and the string ID are passed, so the display info can be looked up by
            // either key.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocumentKindDisplayInfo, DocumentKindDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);

        }

        #endregion


        #region - ctr


        /// <summary>
        /// The same gridInfo is passed twice to the one list view definition at index 0, so both
        /// grid slots share one column layout, sorter and search selector.
        /// </summary>
        public DocumentKindDisplayInfo() : base(ENTITY_NAME, DocMgmtEntityIconDefs.DocumentKind, DocMgmtEntityIconDefs.DocumentKindList, new Entity_DocumentKind(), new Entity_DocumentKind_Description(), defaultOpenPathes, defaultListPathes, binderName, 
            new ListViewDefinitionSet
            ( 
                new ListViewDefinitionInfo
                (
                    typeof(IDocumentKindViewModel), 
                    0,
                    gridInfo,
                    gridInfo
                )                
            ) 
        )
        {

        }

        #endregion


        #region grid info

        /// <summary>
        /// The description column's width, passed to its configuration below.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// This initializer runs before binderName and the default paths are set. It is safe only
        /// because CreateEntityGridListViewModeInfo reads nothing but the constant
        /// WIDTH_DESC_COLUMN.
        /// </summary>
        static private readonly Client.Controls.GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows are sorted by Name unless the user picks another order.
            var defaultSorter = new DefaultPropertyComparer<IDocumentKindViewModel, string>(v => v.Name );


            // Column 0 holds the drag icon used to drag the entity out of the list.
            var boundColumn = new EntityDragIconGridViewColumnDefinition<IDocumentKindViewModel>(0);

            var columnName = new StringGridViewColumnDefinition<IDocumentKindViewModel>(new Property_Name(), c => c.Name);
            var columnDesc = new StringGridViewColumnDefinition<IDocumentKindViewModel>(new Property_Description(), c => c.DescriptionPlain);

            // The standard search matches against these two values, Name and the plain-text
            // description, which are the same fields the two text columns show.
            ViewModelPropertyValueSelector<IDocumentKindViewModel> standardSearchSelector = new ViewModelPropertyValueSelector<IDocumentKindViewModel>(new Func<IDocumentKindViewModel, object>[] { 
                c => c.Name ,
                c => c.DescriptionPlain
            });

            // The column order here, drag icon then name then description, is the order in which
            // the columns appear in the table.
            return new EntityGridListViewModeInfo
            (
                StandardListViewModeDescriptor.Table,
                        defaultSorter,
                        (IViewModelPropertyValueSelector)standardSearchSelector,
                        new Client.Controls.IGridViewColumnConfigurationInfo[] {
                            new EntityDragIconGridViewColumnConfigurationInfo(boundColumn),
                            new StringGridViewColumnConfigurationInfo(columnName),
                            new StringGridViewColumnConfigurationInfo(columnDesc, false, WIDTH_DESC_COLUMN)
                        }
            );
        }

        #endregion


        #region - view contract names

        /// <summary>
        /// The flavor argument is ignored, so every flavor resolves to the same list view contract.
        /// This also holds for the three overrides below.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "10400";
        }


        protected override string GetView_ViewContractName(int flavor)
        {
            return "10401";
        }


        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "10404";
        }


        protected override string GetRecycleBin_ViewContractName(int flavor)
        {
            return "10430";
        }

        #endregion


        #region - binders

        /// <summary>
        /// Binds the Name property through the document kind converter; the constructor passes it
        /// to the base class as this entity's binder.
        /// </summary>
        private static readonly Client.Binders.GenericPropertyBinder<IDocumentKindViewModel, string> binderName = new Client.Binders.GenericPropertyBinder<IDocumentKindViewModel, string>(
            vm => vm.Name.GetDocumentKindConverter()
            
        );


        #endregion


        #region - command creators


        #region - create

        /// <summary>
        /// Forwards every argument unchanged to the Create command of this entity's command
        /// namespace.
        /// </summary>
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(Client.ViewModel.IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
        {
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }


        #endregion


        #region - delete


        /// <summary>
        /// closeViewOnSuccess is passed through, so the Delete command decides whether the view
        /// closes afterwards.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        {
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        #endregion


        #region update command


        /// <summary>
        /// The view model is passed as both the view model and the entity source. The path then
        /// locates the document kind inside it.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(Client.ViewModel.IViewModel viewModel, string viewModelDocumentKindPath, bool closeViewOnSuccess)
        {
            return new Update(viewModel, viewModel, viewModelDocumentKindPath, closeViewOnSuccess);
        }

        /// <summary>
        /// Typed overload: GetMemberPath turns the selector expression into a path string, and the
        /// call is forwarded to the string-path overload.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> DocumentKindSelector, bool closeViewOnSuccess)
            where TViewModel : class, Client.ViewModel.IViewModel
        {
            return CreateCmd_Update(viewModel, DocumentKindSelector.GetMemberPath(), closeViewOnSuccess);
        }

        #endregion


        #endregion


        #region - del



        /// <summary>
        /// The companion display info is fetched from UIDataDatabase by interface each time this
        /// method is called.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_DocumentKindDisplayInfo>();
        }

        #endregion
        

        #region - default pathes

        /// <summary>
        /// When an entity is opened, the Tenant path is loaded with it.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath> defaultOpenPathes = new EntityPathes<DocumentKindPath>(
            c => c.Tenant
        );


        /// <summary>
        /// List loading also includes Tenant, the same as opening.
        /// </summary>
        static readonly EntityPathes<DocumentKindPath> defaultListPathes = new EntityPathes<DocumentKindPath>(
            c => c.Tenant
        );


         #endregion
    }
}
