/*
 * Describes how Person entities are shown and handled in the client. It registers itself with the
 * container under the person entity name and id. It gives the base class its icons, name binder,
 * load paths and two table list layouts. It maps list, view, view-control and recycle-bin requests
 * to fixed view contract names, and it builds the create, delete, update and organization-add
 * commands from a view model plus a path to the person inside it. All static fields are built
 * once, during type initialization, before any instance constructor runs, and every instance
 * shares them.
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
using Syretec.Client.Commands.PersonCmd;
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
    class PersonDisplayInfo
        : EntityDisplayInfoStandard
        , IPersonDisplayInfo
    {
        /// <summary>
        /// Width handed to the description column in both grid layouts, the one with the check
        /// column and the one without it.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        public static readonly string ENTITY_NAME = Person.ENTITY_NAME;
        /// <summary>
        /// Formatted with the invariant culture, so the registration key string is the same
        /// whatever the user's culture settings are.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Person.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);


        /// <summary>
        /// Maps IPersonDisplayInfo to this class in the container, keyed by both the entity name
        /// and the id string above.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IPersonDisplayInfo, PersonDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// The displayed name is built from all three of title, first name and last name through
        /// the converter, not from a single property.
        /// </summary>
        static readonly Client.Binders.GenericPropertyBinder<IPersonViewModel, string> binderName = new Client.Binders.GenericPropertyBinder<IPersonViewModel, string>(
                    vm => DocMgmtConverters.GetPersonConverter(vm.Title, vm.FirstName, vm.LastName)
                );

        /// <summary>
        /// The constructor lists these two layouts as list definitions 0 and 1: the first has no
        /// check column, the second has one.
        /// </summary>
        static readonly GridListViewModeInfo gridInfoDefault = CreateEntityGridListViewModeInfo(false);
        static readonly GridListViewModeInfo gridInfoWithChecked = CreateEntityGridListViewModeInfo(true);

        /// <summary>
        /// Builds a table layout with a comparer on last name and columns for drag icon, title,
        /// last name, first name and description. The title passes false where last and first name
        /// keep the default. The description also passes false, plus the fixed width.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo(bool includeCheckColumn)
        {
            var comp = new DefaultPropertyComparer<IPersonViewModel, string>(v => v.LastName);

            var colDragIcon = new EntityDragIconGridViewColumnDefinition<IPersonViewModel>(0);
            var colTitle = new StringGridViewColumnDefinition<IPersonViewModel>(new Property_Title(), c => c.Title);
            var colLastName = new StringGridViewColumnDefinition<IPersonViewModel>(new Property_LastName(), c => c.LastName);
            var colFirstName = new StringGridViewColumnDefinition<IPersonViewModel>(new Property_FirstName(), c => c.FirstName);
            var colDescription = new StringGridViewColumnDefinition<IPersonViewModel>(new Property_Description(), c => c.DescriptionPlain);

            // Values come from last name, first name and plain description; the title has a column
            // but is not among them.
            var propertySelector = new ViewModelPropertyValueSelector<IPersonViewModel>
                (
                    c => c.LastName,
                    c => c.FirstName,
                    c => c.DescriptionPlain
                );

            // When includeCheckColumn is false, null is passed in this argument position instead
            // of a check-column configuration.
            var includeCheckColumnConfigs = includeCheckColumn
                    ? new IsCheckedCheckBoxGridViewColumnConfigurationInfo(true)
                    : null;

            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comp, propertySelector,
                includeCheckColumnConfigs,
                new EntityDragIconGridViewColumnConfigurationInfo(colDragIcon, true),
                new StringGridViewColumnConfigurationInfo(colTitle, false),
                new StringGridViewColumnConfigurationInfo(colLastName),
                new StringGridViewColumnConfigurationInfo(colFirstName),
                new StringGridViewColumnConfigurationInfo(colDescription, false, WIDTH_DESC_COLUMN)
            );
        }




        static readonly Syretec.Database.Model.Path.EntityPathes<PersonPath> defaultOpenPathes = new Syretec.Database.Model.Path.EntityPathes<PersonPath>
        (
            e => e.Tenant,
            e => e.CommunicationChannels.CommunicationChannel,
            e => e.Locations.Location,
            e => e.Organizations.Organization
        );

        /// <summary>
        /// Holds the same paths as the open set, plus the relation entity of each of the three link
        /// collections, so list loading also includes the channel, location and organization
        /// relation records.
        /// </summary>
        static readonly Syretec.Database.Model.Path.EntityPathes<PersonPath> defaultListPathes = new Syretec.Database.Model.Path.EntityPathes<PersonPath>
        (
            e => e.Tenant,
            e => e.CommunicationChannels.CommunicationChannel,
            e => e.CommunicationChannels.CommunicationChannelRelation,
            e => e.Locations.Location,
            e => e.Locations.LocationRelation,
            e => e.Organizations.Organization,
            e => e.Organizations.OrganizationRelation
        );


        /// <summary>
        /// The base receives a new Entity_Person twice, and both list definitions use
        /// IPersonViewModel under indices 0 and 1.
        /// </summary>
        public PersonDisplayInfo()
            : base(
                    entityName: ENTITY_NAME,
                    DocMgmtEntityIconDefs.Person,
                    DocMgmtEntityIconDefs.PersonList,
                    new Entity_Person(),
                    new Entity_Person(),
                    defaultOpenPathes: defaultOpenPathes,
                    defaultListPathes: defaultListPathes,
                    binderName,
                    new ListViewDefinitionSet(
                      new ListViewDefinitionInfo(typeof(IPersonViewModel), 0, gridInfoDefault),
                      new ListViewDefinitionInfo(typeof(IPersonViewModel), 1, gridInfoWithChecked)
                                           )
                  )
        { }


        /// <summary>
        /// Each contract getter returns one fixed name for whatever flavor is asked for.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor) => "11300";

        protected override string GetView_ViewContractName(int flavor) => "11301";

        protected override string GetViewControl_ViewContractName(int flavor) => "11302";

        protected override string? GetRecycleBin_ViewContractName(int flavor) => "11330";


        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
            => new Create(viewModel, entitySource, viewModelEntityPath, viewAction);

        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            => new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);

        /// <summary>
        /// The view model is passed twice, once as the command's view model and once as its entity
        /// source; the path then locates the person inside it.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelPersonPath, bool closeViewOnSuccess)
            => new Update(viewModel, viewModel, viewModelPersonPath, closeViewOnSuccess);

        /// <summary>
        /// Turns a selector such as vm =&gt; vm.Person into its member path string, then delegates
        /// to the path overload above.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> PersonSelector, bool closeViewOnSuccess)
            where TViewModel: class, IViewModel
            => CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(PersonSelector), closeViewOnSuccess);



        /// <summary>
        /// Builds an OrganizationAdd command in the same way as update, with the view model as its
        /// own source and the path pointing at the person.
        /// </summary>
        public IAppCmd CreateCmd_NavOrgRelCreate(IViewModel viewModel, string viewModelPersonPath) 
            => new OrganizationAdd(viewModel, viewModel, viewModelPersonPath);

        public IAppCmd CreateCmd_NavOrgRelCreate<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> personSelector)
            where TViewModel : class, IViewModel
            => CreateCmd_NavOrgRelCreate(viewModel, TypeInfo.GetMemberPath(personSelector));




        /// <summary>
        /// Resolved through UIDataDatabase each time it is called, not stored in a field.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo() => UIDataDatabase.GetEntityDisplayInfo<IDEL_PersonDisplayInfo>();
    }




}
