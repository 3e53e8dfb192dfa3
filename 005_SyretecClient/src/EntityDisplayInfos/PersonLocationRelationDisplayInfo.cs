/*
 * Describes how person–location relation entities are shown and handled in the client. It
 * registers itself under the entity name and id. It gives the base class a name binder, one table
 * layout and tenant-only load paths, and it returns fixed view contract names for list, view and
 * view control. Create, delete and update commands are built from a view model and a path to the
 * relation inside it. Unlike the person display info, it has a single list layout, no check
 * column, and no recycle-bin contract override.
 */
using System;
using Syretec.Client.Converters;
using Syretec.Client.Core.Resources;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Composition;
using Syretec.Client.View;
using System.Linq.Expressions;
using Syretec.General.Info;
using Syretec.Client.Composition;
using Syretec.Client.Ui.Base.Core;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Client.Controls;
using Syretec.Database.Entities;
using Syretec.Client.Controls;
using Syretec.Client.Commands.PersonLocRelationCmd;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Collections;
using Syretec.Client.Command;
using Syretec.General.Messages;
using Syretec.Client.Binders;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    class PersonLocationRelationDisplayInfo
        : EntityDisplayInfoStandard
        , IPersonLocationRelationDisplayInfo
    {
        /// <summary>
        /// Width handed to the description column of the single grid layout.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        public static readonly string ENTITY_NAME = PersonLocationRelation.ENTITY_NAME;
        /// <summary>
        /// Formatted with the invariant culture, so the registration key does not depend on the
        /// current culture.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = PersonLocationRelation.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);


        /// <summary>
        /// Maps IPersonLocationRelationDisplayInfo to this class, keyed by both the entity name and
        /// the id string above.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IPersonLocationRelationDisplayInfo, PersonLocationRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// The displayed name comes from the relation's Name alone, passed through the converter.
        /// </summary>
        static readonly Client.Binders.GenericPropertyBinder<IPersonLocationRelationViewModel, string> binderName = new Client.Binders.GenericPropertyBinder<IPersonLocationRelationViewModel, string>(
                    vm => DocMgmtConverters.GetPersonLocationRelationConverter(vm.Name)
                );

        /// <summary>
        /// The only layout; the constructor registers it as list definition 0.
        /// </summary>
        static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Builds a table layout with a comparer on Name and columns for drag icon, name and
        /// description. No check-column argument is passed. The description passes true and the
        /// fixed width, where the person layout passes false.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            var comp = new DefaultPropertyComparer<IPersonLocationRelationViewModel, string>(v => v.Name);

            var colDragIcon = new EntityDragIconGridViewColumnDefinition<IPersonLocationRelationViewModel>(0);
            var colName = new StringGridViewColumnDefinition<IPersonLocationRelationViewModel>(new Property_Name(), c => c.Name);
            var colDescription = new StringGridViewColumnDefinition<IPersonLocationRelationViewModel>(new Property_Description(), c => c.DescriptionPlain);

            // Values come from the name and the plain description, which are the same two
            // properties that have text columns.
            var propertySelector = new ViewModelPropertyValueSelector<IPersonLocationRelationViewModel>
                (
                    c => c.Name,
                    c => c.DescriptionPlain
                );

            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comp, propertySelector, 
                new EntityDragIconGridViewColumnConfigurationInfo(colDragIcon, true),
                new StringGridViewColumnConfigurationInfo(colName),
                new StringGridViewColumnConfigurationInfo(colDescription, true, WIDTH_DESC_COLUMN)
            );
        }




        /// <summary>
        /// Opening a relation loads only its tenant path.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<PersonLocationRelationPath> defaultOpenPathes = new Syretec.Database.Model.Path.EntityPathes<PersonLocationRelationPath>
        (
            e => e.Tenant
        );

        /// <summary>
        /// List loading uses the same single tenant path as opening, with no extra relation paths.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<PersonLocationRelationPath> defaultListPathes = new Syretec.Database.Model.Path.EntityPathes<PersonLocationRelationPath>
        (
            e => e.Tenant
        );


        /// <summary>
        /// The same icon is passed for the single entity and for the list, and a new
        /// Entity_PersonLocationRelation is passed twice.
        /// </summary>
        public PersonLocationRelationDisplayInfo()
            : base(
                    entityName: ENTITY_NAME,
                    DocMgmtEntityIconDefs.PersonLocationRelation,
                    DocMgmtEntityIconDefs.PersonLocationRelation,
                    new Entity_PersonLocationRelation(),
                    new Entity_PersonLocationRelation(),
                    defaultOpenPathes: defaultOpenPathes,
                    defaultListPathes: defaultListPathes,
                    binderName,
                    new ListViewDefinitionSet(
                      new ListViewDefinitionInfo(typeof(IPersonLocationRelationViewModel), 0, gridInfo)
                                           )
                  )
        { }


        /// <summary>
        /// The contract getters ignore flavor and always return the same name; the recycle-bin
        /// contract keeps the base behaviour.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor) => "11000";

        protected override string GetView_ViewContractName(int flavor) => "11001";

        protected override string GetViewControl_ViewContractName(int flavor) => "11004";


        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
            => new Create(viewModel, entitySource, viewModelEntityPath, viewAction);

        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            => new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);


        /// <summary>
        /// The view model serves as both the command's view model and its entity source; the path
        /// locates the relation inside it.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelPersonLocationRelationPath, bool closeViewOnSuccess)
            => new Update(viewModel, viewModel, viewModelPersonLocationRelationPath, closeViewOnSuccess);

        /// <summary>
        /// Converts the selector expression to a member path string and delegates to the path
        /// overload above.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> PersonLocationRelationSelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
            => CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(PersonLocationRelationSelector), closeViewOnSuccess);

        /// <summary>
        /// Looks up the IDEL_ display info through UIDataDatabase on each call.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo() => UIDataDatabase.GetEntityDisplayInfo<IDEL_PersonLocationRelationDisplayInfo>();
    }




}
