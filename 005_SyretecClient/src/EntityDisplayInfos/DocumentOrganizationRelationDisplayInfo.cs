/*
 * Describes how the client presents document-organization relation entities: icons, entity
 * descriptors, default paths, a name binder, a single table list view, view contract names, and
 * factories for create, delete and update commands. Register maps
 * IDocumentOrganizationRelationDisplayInfo to this class in the container under the entity name
 * and ID. The constructor passes static parts to EntityDisplayInfoStandard, and the protected
 * overrides return values specific to this entity. Static fields are initialized in declaration
 * order, and all of them are set before the constructor first runs.
 */
using System;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using System.Linq.Expressions;
using Syretec.Client.CommandConfirmations;
using Syretec.DocMgmt.Entities.Views;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Commands.DocumentOrgRelationCmd;
using Syretec.Database.Entities;
using Syretec.Composition;
using Syretec.Client.Resources;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.DocMgmt.Entities.Kinds;
using Syretec.DocMgmt.Entities.Relations;
using Syretec.DocMgmt.Entities.A_Defs;
using Syretec.General.Messages;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Binders;
using Syretec.General.Info;
using Syretec.General.Collections;
using Syretec.Composition.Container;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Model.Query.QueryObjects.ForEntities;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// The attribute lets the container find the class and call its ContainerRegisterMethod.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class DocumentOrganizationRelationDisplayInfo : EntityDisplayInfoStandard, IDocumentOrganizationRelationDisplayInfo
    {


        #region entity name

        /// <summary>
        /// Reused from the database entity so the client key matches the database key.
        /// </summary>
        public static readonly string ENTITY_NAME = Syretec.Database.Entities.DocumentOrganizationRelation.ENTITY_NAME;

        #endregion


        #region entity name ID
        /// <summary>
        /// Formatted with the invariant culture so the key does not depend on the current locale.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Syretec.Database.Entities.DocumentOrganizationRelation.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);
        #endregion


        #region container registration


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers the interface-to-class mapping under both the entity name and its string
            // ID.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocumentOrganizationRelationDisplayInfo, DocumentOrganizationRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }


        #endregion


        #region - ctr


        /// <summary>
        /// One icon and one Entity_DocumentOrganizationRelation instance fill both icon slots and
        /// both entity slots. The single list view definition at index 0 uses gridInfo for both
        /// grid slots.
        /// </summary>
        public DocumentOrganizationRelationDisplayInfo() : base(ENTITY_NAME, DocMgmtEntityIconDefs.DocumentOrganizationRelation, DocMgmtEntityIconDefs.DocumentOrganizationRelation,
            new Entity_DocumentOrganizationRelation(), new Entity_DocumentOrganizationRelation(),  defaultOpenPathes,  defaultListPathes,  binderName,
            new Client.Controls.ListViewDefinitionSet
            (
                new Client.Controls.ListViewDefinitionInfo
                (
                    typeof(IDocumentOrganizationRelationViewModel),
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
        /// The description column's width, used in the grid configuration below.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// This initializer runs before binderName and the default paths are set. It works only
        /// because the factory reads nothing but the constant WIDTH_DESC_COLUMN.
        /// </summary>
        static private readonly Client.Controls.GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows are sorted by Name by default.
            var defaultSorter = new DefaultPropertyComparer<IDocumentOrganizationRelationViewModel, string>(v => v.Name);


            // Column 0 is the drag icon column.
            var boundColumn = new EntityDragIconGridViewColumnDefinition<IDocumentOrganizationRelationViewModel>(0);

            // The name column shows Name, and the description column shows the plain-text
            // description.
            var columnName = new StringGridViewColumnDefinition<IDocumentOrganizationRelationViewModel>(new Property_Name(), c => c.Name);
            var columnDesc = new StringGridViewColumnDefinition<IDocumentOrganizationRelationViewModel>(new Property_Description(), c => c.DescriptionPlain);

            // Free-text search looks at Name and DescriptionPlain, in that order.
            ViewModelPropertyValueSelector<IDocumentOrganizationRelationViewModel> standardSearchSelector = new ViewModelPropertyValueSelector<IDocumentOrganizationRelationViewModel>(new Func<IDocumentOrganizationRelationViewModel, object>[] { 
                c => c.Name ,
                c => c.DescriptionPlain
            });

            // The array order sets the column order: drag icon, name, description.
            return new EntityGridListViewModeInfo
            (
                StandardListViewModeDescriptor.Table,
                defaultSorter,
                (IViewModelPropertyValueSelector)standardSearchSelector,
                new Client.Controls.IGridViewColumnConfigurationInfo[] {
                    new EntityDragIconGridViewColumnConfigurationInfo(boundColumn),
                    new StringGridViewColumnConfigurationInfo(columnName),
                    new StringGridViewColumnConfigurationInfo(columnDesc, true, WIDTH_DESC_COLUMN)
                }
            );
        }

        #endregion


        #region - view contract names

        /// <summary>
        /// flavor is not used, so every flavor maps to this one contract name. The same holds for
        /// the two overrides below.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "10500";
        }


        protected override string GetView_ViewContractName(int flavor)
        {
            return "10501";
        }


        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "10504";
        }
        #endregion


        #region - binders

        /// <summary>
        /// Binds Name through the document-organization relation converter; the constructor passes
        /// it to the base class as the entity's binder.
        /// </summary>
        private static readonly Client.Binders.GenericPropertyBinder<IDocumentOrganizationRelationViewModel, string> binderName = new Client.Binders.GenericPropertyBinder<IDocumentOrganizationRelationViewModel, string>(
            vm => vm.Name.GetDocumentOrganizationRelationConverter()
        );


        #endregion


        #region - command creators


        #region - create

        /// <summary>
        /// Passes all arguments straight to this entity's Create command.
        /// </summary>
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(Client.ViewModel.IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
        {
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }


        #endregion


        #region - delete


        /// <summary>
        /// Builds the Delete command; closeViewOnSuccess is handed through unchanged.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        {
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        #endregion


        #region update command


        /// <summary>
        /// The view model serves as both the view model and the entity source. The path selects the
        /// relation within it.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(Client.ViewModel.IViewModel viewModel, string viewModelDocumentOrganizationRelationPath, bool closeViewOnSuccess)
        {
            return new Update(viewModel, viewModel, viewModelDocumentOrganizationRelationPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The selector expression is turned into a path string with GetMemberPath and handled by
        /// the string-path overload.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> DocumentOrganizationRelationSelector, bool closeViewOnSuccess)
            where TViewModel : class, Client.ViewModel.IViewModel
        {
            return CreateCmd_Update(viewModel, DocumentOrganizationRelationSelector.GetMemberPath(), closeViewOnSuccess);
        }

        #endregion


        #endregion


        #region - del



        /// <summary>
        /// Looks up the companion display info from UIDataDatabase by its interface each time this
        /// method is called.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_DocumentOrganizationRelationDisplayInfo>();
        }

        #endregion


        #region - default pathes

        /// <summary>
        /// Opening an entity loads its Tenant path as well.
        /// </summary>
        private static readonly EntityPathes<DocumentOrganizationRelationPath> defaultOpenPathes = new EntityPathes<DocumentOrganizationRelationPath>(
            c => c.Tenant
        );


        /// <summary>
        /// Lists load Tenant too, matching the open paths.
        /// </summary>
        static readonly EntityPathes<DocumentOrganizationRelationPath> defaultListPathes = new EntityPathes<DocumentOrganizationRelationPath>(
            c => c.Tenant
        );


        #endregion


    }
}
