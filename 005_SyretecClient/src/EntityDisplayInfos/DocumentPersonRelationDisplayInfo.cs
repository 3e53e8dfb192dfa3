/*
 * Describes how DocumentPersonRelation entities are shown in the client: icons, captions, the name
 * binder, the entity paths for opening and listing, and one table-style grid whose columns and
 * sort order a static factory builds once. The constructor hands these static pieces to
 * EntityDisplayInfoStandard, so every instance is configured identically. Overrides return fixed
 * view contract names and create the Create and Delete commands. Two public CreateCmd_Update
 * overloads build Update commands; the generic one first turns a selector expression into a path
 * string. The static Register method is marked with an attribute and adds the class to the
 * container under its interface, entity name and id.
 */
using System.Linq.Expressions;
using System.Globalization;
using Syretec.Client.Commands.DocumentPerRelationCmd;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Model;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Binders;
using Syretec.Composition;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General;
using Syretec.General.Client.EntityViewModels;
using Syretec.General.Collections;
using Syretec.General.Info;
using Syretec.Database.Entities;
using Syretec.General.Client.Model.Info;

namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass()]
    class DocumentPersonRelationDisplayInfo : EntityDisplayInfoStandard, IDocumentPersonRelationDisplayInfo
    {

        /// <summary>
        /// Only the description column's configuration receives this width; the other columns get
        /// no explicit width.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;
        public static readonly string ENTITY_NAME = DocumentPersonRelation.ENTITY_NAME;

        /// <summary>
        /// Formatted with the invariant culture so the id string used for registration does not
        /// vary with the current thread's culture.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DocumentPersonRelation.ENTITY_NAME_ID.ToString (CultureInfo.InvariantCulture);

        /// <summary>
        /// Turns a view model into display text by passing its Name through the
        /// document-person-relation converter; the constructor hands it to the base class as the
        /// name binder.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocumentPersonRelationViewModel, string> binderName = new GenericPropertyBinder<IDocumentPersonRelationViewModel, string> (vm => DocMgmtConverters.GetDocumentPersonRelationConverter (vm.Name));
        /// <summary>
        /// Built once during type initialization and then used for both grid slots of the list view
        /// definition in the constructor.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo ();

        /// <summary>
        /// The open and list path sets both name only Tenant, and the grid columns read only Name
        /// and DescriptionPlain from the relation itself.
        /// </summary>
        private static readonly EntityPathes<DocumentPersonRelationPath> defaultOpenPathes = new EntityPathes<DocumentPersonRelationPath> (c => c.Tenant);

        private static readonly EntityPathes<DocumentPersonRelationPath> defaultListPathes = new EntityPathes<DocumentPersonRelationPath> (c => c.Tenant);

        /// <summary>
        /// Builds the single table mode. Rows sort by Name with the default comparer, and the value
        /// selector exposes Name and DescriptionPlain. Three columns are passed in this order: drag
        /// icon, name, description.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo ()
        {
            DefaultPropertyComparer<IDocumentPersonRelationViewModel, string> comparerByName = new DefaultPropertyComparer<IDocumentPersonRelationViewModel, string> (v => v.Name);

            EntityDragIconGridViewColumnDefinition<IDocumentPersonRelationViewModel> colEntity = new EntityDragIconGridViewColumnDefinition<IDocumentPersonRelationViewModel>();

            StringGridViewColumnDefinition<IDocumentPersonRelationViewModel> xFirst = new StringGridViewColumnDefinition<IDocumentPersonRelationViewModel> (new UserMessagesEntity.Property_Name(), c => c.Name);

            StringGridViewColumnDefinition<IDocumentPersonRelationViewModel> xDesc = new StringGridViewColumnDefinition<IDocumentPersonRelationViewModel> (new UserMessagesEntity.Property_Description(), c => c.DescriptionPlain);

            ViewModelPropertyValueSelector<IDocumentPersonRelationViewModel> viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDocumentPersonRelationViewModel> (
                                                    c => c.Name,
                                                    c => c.DescriptionPlain);

            EntityGridListViewModeInfo ret = new EntityGridListViewModeInfo (
                                                StandardListViewModeDescriptor.Table,
                                                comparerByName,
                                                viewModelPropertyValueSelector,


                                                new EntityDragIconGridViewColumnConfigurationInfo (colEntity, true),

                                                new StringGridViewColumnConfigurationInfo (xFirst, true),

                                                new StringGridViewColumnConfigurationInfo (xDesc, true, WIDTH_DESC_COLUMN)
                                                 );
            return ret;
        }

        /// <summary>
        /// Every argument is static or a fresh message object, so all instances are identical. The
        /// same icon and caption message are each given twice, and gridInfo fills both grid slots
        /// of the one list view definition for IDocumentPersonRelationViewModel, with 0 as its
        /// second argument.
        /// </summary>
        public DocumentPersonRelationDisplayInfo ()
            : base (
            ENTITY_NAME,
            DocMgmtEntityIconDefs.DocumentPersonRelation,
            DocMgmtEntityIconDefs.DocumentPersonRelation,
             new UserMessagesEntity.Entity_DocumentPersonRelation(), new UserMessagesEntity.Entity_DocumentPersonRelation(),
            defaultOpenPathes,
            defaultListPathes,
            binderName,
            new ListViewDefinitionSet (
                new ListViewDefinitionInfo (
                    typeof (IDocumentPersonRelationViewModel),
                    0,

                    gridInfo,
                    gridInfo)

                    )
                )
        {
        }

        #region  Views ************************


        /// <summary>
        /// Each contract name getter ignores flavor and returns the same fixed string for every
        /// flavor value.
        /// </summary>
        protected override string GetList_ViewContractName (int flavor)
        {
            return "10600";
        }

        protected override string GetView_ViewContractName (int flavor)
        {
            return "10601";
        }

        protected override string GetViewControl_ViewContractName (int flavor)
        {
            return "10604";
        }


        #endregion

        #region IEntityDisplayInfoDel Members


        /// <summary>
        /// Create and Delete only forward their arguments to the command classes from the
        /// DocumentPerRelationCmd namespace; the base class decides when these factories run.
        /// </summary>
        protected override IAppCmdEntityCreate? CreateCmd_CreateInternal(IViewModel viewModel, object? entitySource, string? viewModelEntityPath, ViewActionAfterCreate viewAction)
        {
            IAppCmdEntityCreate ret = new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
            return ret;
        }

        protected override IAppCmdEntity? CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string? entitySourcePath, bool closeViewOnSuccess)
        {
            IAppCmdEntity ret = new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
            return ret;
        }

        /// <summary>
        /// Builds an Update command for the relation found at the given path inside viewModel;
        /// closeViewOnSuccess is passed through unchanged.
        /// </summary>
        public IAppCmdEntity? CreateCmd_Update (IViewModel viewModel, string viewModelDocumentPersonRelationPath, bool closeViewOnSuccess)
        {
            IAppCmdEntity ret = new Update (viewModel, viewModel, viewModelDocumentPersonRelationPath, closeViewOnSuccess);
            return ret;
        }

        /// <summary>
        /// Converts the selector expression into a member path string with TypeInfo.GetMemberPath
        /// and delegates to the string overload, so both overloads build the command the same way.
        /// </summary>
        public IAppCmdEntity? CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object?>> DocumentPersonRelationSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            IAppCmdEntity? ret = CreateCmd_Update (viewModel, TypeInfo.GetMemberPath<TViewModel, object?>(DocumentPersonRelationSelector), closeViewOnSuccess);
            return ret;
        }

        protected override IEntityDisplayInfoDel? RetrieveDelDisplayInfo()
        {
            // Fetches the registered IDEL_DocumentPersonRelationDisplayInfo from UIDataDatabase
            // and returns it as this type's IEntityDisplayInfoDel.
            IDEL_DocumentPersonRelationDisplayInfo ret = UIDataDatabase.GetEntityDisplayInfo<IDEL_DocumentPersonRelationDisplayInfo>();

            return ret;
        }

        #endregion

        /// <summary>
        /// Found through ContainerRegisterMethod. Registers the class under
        /// IDocumentPersonRelationDisplayInfo, together with ENTITY_NAME and the
        /// invariant-formatted ENTITY_NAME_ID.
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register (IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDocumentPersonRelationDisplayInfo, DocumentPersonRelationDisplayInfo> (c, ENTITY_NAME, ENTITY_NAME_ID);

        }

    }

}
