/*
 * Defines how organization communication channel relation entities are shown in the client:
 * registration, one list grid mode, display-name binding, default load paths, view contract names,
 * and the create, delete and update commands. The static binder, grid mode and path sets are
 * initialized once, in declaration order, before the first instance exists, and every instance
 * shares them through the base constructor. Register puts the class into the container under the
 * entity's name and id string. The command factories turn a view model plus an entity path into
 * relation commands.
 */
using Syretec.Client.Command;
using Syretec.Client.Commands.OrganizationComRelationCmd;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Extensions;
using Syretec.Client.Standard.Widgets;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Binders;
using Syretec.Client.Resources;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Info;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UserMessageInfos.EntityInfos.OrganizationCommunicationChannelRelation;
using Syretec.Client.Composition;
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.Converters;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// With no access modifier the class is internal, and callers go through
    /// IOrganizationCommunicationChannelRelationDisplayInfo.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class OrganizationCommunicationChannelRelationDisplayInfo :
        EntityDisplayInfoStandard, IOrganizationCommunicationChannelRelationDisplayInfo
    {
        #region constants / class members

        /// <summary>
        /// Width applied to the description column of the single grid mode.
        /// </summary>
        public const double
            WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// Formatting the id with the invariant culture keeps the registration key identical across
        /// culture settings.
        /// </summary>
        public static readonly string
            ENTITY_NAME = Syretec.Database.Entities.OrganizationCommunicationChannelRelation.ENTITY_NAME,
            ENTITY_NAME_ID = Syretec.Database.Entities.OrganizationCommunicationChannelRelation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion // constants / class members

        /////////////////////////////////////////////////////////////////////////////////////////
        #region registration

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Both the entity name and the id string go to the helper as registration keys for
            // this class.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IOrganizationCommunicationChannelRelationDisplayInfo, OrganizationCommunicationChannelRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }
        /// <summary>
        /// The display name is the relation converter's result for vm.Name.
        /// </summary>
        static readonly GenericPropertyBinder<IOrganizationCommunicationChannelRelationViewModel, string>
            binderName = new GenericPropertyBinder<IOrganizationCommunicationChannelRelationViewModel, string>(
                vm => DocMgmtConverters.GetOrganizationCommunicationChannelRelationConverter(vm.Name));

        /// <summary>
        /// Only one mode is built, and it has no check-box column, so this entity offers only the
        /// default grid.
        /// </summary>
        static readonly GridListViewModeInfo
            gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Default open paths, with Tenant as the only entry.
        /// </summary>
        static readonly EntityPathes<OrganizationCommunicationChannelRelationPath>
            defaultOpenPathes = new EntityPathes<OrganizationCommunicationChannelRelationPath>(
                c => c.Tenant
            );

        /// <summary>
        /// Same Tenant entry as the open set, kept as its own instance for list loading.
        /// </summary>
        static readonly EntityPathes<OrganizationCommunicationChannelRelationPath>
            defaultListPathes = new EntityPathes<OrganizationCommunicationChannelRelationPath>(
                c => c.Tenant
            );

        /// <summary>
        /// This factory takes no flag, and its column order is drag icon, name, description. The
        /// comparer, selector and columns are created new on each call.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows are ordered by comparing Name as a string.
            var comp = new DefaultPropertyComparer<IOrganizationCommunicationChannelRelationViewModel, string>(v =>
                v.Name);

            var columnDragIcon =
                new EntityDragIconGridViewColumnDefinition<IOrganizationCommunicationChannelRelationViewModel>(0);
            var columnName = new StringGridViewColumnDefinition<IOrganizationCommunicationChannelRelationViewModel>(
                new Property_Name(),
                c =>
                    c.Name);
            var columnDesc = new StringGridViewColumnDefinition<IOrganizationCommunicationChannelRelationViewModel>(
                new Property_Description(),
                c =>
                    c.DescriptionPlain);

            // The selector reads Name and DescriptionPlain from each row, matching the two text
            // columns.
            var selector = new ViewModelPropertyValueSelector<IOrganizationCommunicationChannelRelationViewModel>(
                c => c.Name, c => c.DescriptionPlain
                );

            // Unlike the name configuration, the description configuration also takes
            // WIDTH_DESC_COLUMN. Here both text columns get true as the second argument.
            return
                new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comp, selector,
                                               new EntityDragIconGridViewColumnConfigurationInfo(
                                                columnDragIcon, true),
                                               new StringGridViewColumnConfigurationInfo
                                               (
                                                  columnName, true
                                               ),
                                               new StringGridViewColumnConfigurationInfo
                                               (
                                                  columnDesc, true, WIDTH_DESC_COLUMN
                                               )
                    );
        }

        #endregion

        /////////////////////////////////////////////////////////////////////////////////////////
        #region construction

        public OrganizationCommunicationChannelRelationDisplayInfo()
            : base(
                ENTITY_NAME,
                DocMgmtEntityIconDefs.OrganizationCommunicationChannelRelation,
                DocMgmtEntityIconDefs.OrganizationCommunicationChannelRelation,
                new Entity_OrganizationCommunicationChannelRelation(),
                new Entity_OrganizationCommunicationChannelRelation(),
                defaultOpenPathes,
                defaultListPathes,
                binderName,
                new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(typeof(IOrganizationCommunicationChannelRelationViewModel),
                                          (int)ListViewDefinitionGrids.GridDefault,
                                          gridInfo,
                                          new[] { gridInfo })
                        ))
        {
        }

        #endregion // construction

        /////////////////////////////////////////////////////////////////////////////////////////
        #region object overrides

        protected override string GetList_ViewContractName(int flavor)
        {
            // The contract strings are constants, and flavor has no effect on which one is
            // returned.
            return "10700";
        }
        protected override string GetView_ViewContractName(int flavor)
        {
            return "10701";
        }
        protected override string GetViewControl_ViewContractName(int flavor)
        {
            // The view control contract comes from this override; its value does not follow on
            // from the view contract's number.
            return "10704";
        }
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel,
                                                                   object entitySource,
                                                                   string viewModelEntityPath,
                                                                   ViewActionAfterCreate viewAction)
        {
            // The Create command gets the view model, source, path and after-create action exactly
            // as passed in.
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel,
                                                             object entitySource, string entitySourcePath,
                                                             bool closeViewOnSuccess)
        {
            // closeViewOnSuccess is handed to Delete without change.
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel,
                                                           string viewModelOrganizationCommunicationChannelRelationPath,
                                                           bool closeViewOnSuccess)
        {
            // The same view model serves as command context and as entity source, and the path
            // locates the relation within it.
            return new Update(viewModel,
                              viewModel,
                              viewModelOrganizationCommunicationChannelRelationPath, closeViewOnSuccess);
        }
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel,
                                                           Expression<Func<TViewModel, object>> OrganizationCommunicationChannelRelationSelector,
                                                           bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // The lambda is reduced to a member path string before the call, so callers pick the
            // relation property with a compile-checked expression instead of a typed path.
            return CreateCmd_Update(
                viewModel,
                TypeInfo.GetMemberPath(OrganizationCommunicationChannelRelationSelector),
                closeViewOnSuccess);
        }

        // EntityDisplayInfoDel

        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            // No field caches this result; the deleted-relation display info is fetched through
            // the shared lookup on every call.
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_OrganizationCommunicationChannelRelationDisplayInfo>();
        }

        #endregion
    }
}
