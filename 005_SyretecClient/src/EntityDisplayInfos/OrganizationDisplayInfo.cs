/*
 * Tells the client how to show and edit Organization entities. It registers itself in the
 * composition container under the entity's name and invariant-culture id. Its constructor hands
 * the EntityDisplayInfoStandard base a name binder, icons, default related-data paths and two grid
 * layouts. It answers the base's overrides with fixed view contract names and with Create, Delete
 * and Update commands. All shared configuration is built once in static fields and reused by every
 * instance.
 */
namespace Syretec.Client.EntityDisplayInfos;

using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.OrganizationCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System;
using System.Collections;
using System.Collections.Generic;
using DatabaseOrganization = Syretec.Database.Entities.Organization;
using UIOrganization = Syretec.Client.EntityViewModels.IOrganizationViewModel;
using UIOrganizationDisplay = Syretec.Client.View.IOrganizationDisplayInfo;
using UIOrganizationDisplayDel = Syretec.Client.View.IDEL_OrganizationDisplayInfo;

[ContainerRegistrationInfoClass]
internal class OrganizationDisplayInfo : EntityDisplayInfoStandard, UIOrganizationDisplay
{
    /// <summary>
    /// Width given to the description column; every other column passes null for this argument.
    /// </summary>
    public const double WIDTH_DESC_COLUMN = 100;

    public static readonly String ENTITY_NAME = DatabaseOrganization.ENTITY_NAME;
    /// <summary>
    /// Formatted with the invariant culture so the registration key is the same text whatever the
    /// machine's locale.
    /// </summary>
    public static readonly String ENTITY_NAME_ID = DatabaseOrganization.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// Displays an organization by passing its Name through the organization converter instead of
    /// showing the raw string.
    /// </summary>
    private static readonly GenericPropertyBinder<UIOrganization, String> binderName = new GenericPropertyBinder<UIOrganization, String>(vm => DocMgmtConverters.GetOrganizationConverter(vm.Name));

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        // Registers this class as the implementation of the display info interface, keyed by both
        // the entity name and its id string.
        ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<UIOrganizationDisplay, OrganizationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
    }

    /// <summary>
    /// Both layouts are built once; they differ only in whether a check-box column heads the column
    /// list.
    /// </summary>
    private static readonly GridListViewModeInfo gridInfoDefault = CreateEntityGridListViewModeInfo(false);
    private static readonly GridListViewModeInfo gridInfoWithChecked = CreateEntityGridListViewModeInfo(true);

    /// <summary>
    /// Builds a table layout sorted by Name with drag icon, name, full name and description
    /// columns. When includeCheckColumn is false, null fills the check column's place in the
    /// argument list. The boolean in each column configuration is true for drag icon and name and
    /// false for full name and description.
    /// </summary>
    private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo(Boolean includeCheckColumn)
    {
        IComparer sort = new DefaultPropertyComparer<UIOrganization, String>(v => v.Name);
        var columnDragIcon = new EntityDragIconGridViewColumnDefinition<UIOrganization>(0);
        var columnName = new StringGridViewColumnDefinition<UIOrganization>(new Property_Name(), c => c.Name);
        var columnFullName = new StringGridViewColumnDefinition<UIOrganization>(new Property_FullName(), c => c.FullName);
        var columnDescription = new StringGridViewColumnDefinition<UIOrganization>(new Property_Description(), c => c.DescriptionPlain);

        // Picks Name and the plain-text description from each row's view model for the layout.
        var vmpvs = new ViewModelPropertyValueSelector<UIOrganization>((c) => c.Name, (c) => c.DescriptionPlain);
        return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, sort, vmpvs,
            includeCheckColumn ? new IsCheckedCheckBoxGridViewColumnConfigurationInfo(true, null) : null,
            new EntityDragIconGridViewColumnConfigurationInfo(columnDragIcon, true, null),
            new StringGridViewColumnConfigurationInfo(columnName, true, null),
            new StringGridViewColumnConfigurationInfo(columnFullName, false, null),
            new StringGridViewColumnConfigurationInfo(columnDescription, false, WIDTH_DESC_COLUMN));
    }

    /// <summary>
    /// Static fields, including the path sets declared below, are initialized before any instance
    /// constructor runs, so the base call can read them. List definition 0 uses the plain layout
    /// and definition 1 the layout with check boxes.
    /// </summary>
    public OrganizationDisplayInfo() :
        base(
        ENTITY_NAME, DocMgmtEntityIconDefs.Organization, DocMgmtEntityIconDefs.OrganizationList,
        new Entity_Organization(), new Entity_Organization(),
        defaultOpenPathes, defaultListPathes,
        binderName, new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(UIOrganization), 0, gridInfoDefault, gridInfoDefault),
        new ListViewDefinitionInfo(typeof(UIOrganization), 1, gridInfoWithChecked, gridInfoWithChecked)))
    {
    }

    /// <summary>
    /// Related data loaded by default when one organization is opened: its tenant, communication
    /// channels and locations.
    /// </summary>
    private static readonly EntityPathes<OrganizationPath> defaultOpenPathes =
        new EntityPathes<OrganizationPath>(c => c.Tenant, c => c.CommunicationChannels.CommunicationChannel, c => c.Locations.Location);

    /// <summary>
    /// For lists, the channel and location relation entities are loaded as well as the channels and
    /// locations themselves.
    /// </summary>
    private static readonly EntityPathes<OrganizationPath> defaultListPathes =
        new EntityPathes<OrganizationPath>(c => c.Tenant, c => c.CommunicationChannels.CommunicationChannel, c => c.CommunicationChannels.CommunicationChannelRelation, c => c.Locations.Location, c => c.Locations.LocationRelation);

    /// <summary>
    /// Every flavor gets the same contract name; the flavor argument is ignored here and in the
    /// three overrides below.
    /// </summary>
    protected override String GetList_ViewContractName(Int32 flavor)
    {
        return "11200";
    }
    protected override String GetView_ViewContractName(Int32 flavor)
    {
        return "11201";
    }
    protected override String GetViewControl_ViewContractName(Int32 flavor)
    {
        return "11202";
    }
    protected override String GetRecycleBin_ViewContractName(Int32 flavor)
    {
        return "11230";
    }

    protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, Object entitySource, String viewModelEntityPath, ViewActionAfterCreate viewAction)
    {
        return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
    }
    protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, Object entitySource, String entitySourcePath, Boolean closeViewOnSuccess)
    {
        return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
    }
    public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, String viewModelOrganizationPath, Boolean closeViewOnSuccess)
    {
        // The view model is passed both as the view model and as the source object, so the
        // organization is looked up at the given path inside the view model.
        return new Update(viewModel, viewModel, viewModelOrganizationPath, closeViewOnSuccess);
    }
    public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, System.Linq.Expressions.Expression<Func<TViewModel, Object>> OrganizationSelector, Boolean closeViewOnSuccess) where TViewModel : class, IViewModel
    {
        // Converts the selector expression to a member path string and delegates to the string
        // overload, so both overloads build the same Update command.
        String _OrganizationSelector_path = TypeInfo.GetMemberPath<TViewModel, Object>(OrganizationSelector);
        return CreateCmd_Update(viewModel, _OrganizationSelector_path, closeViewOnSuccess);
    }

    protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
    {
        // Fetches the registered IDEL_ display info for organizations from UIDataDatabase instead
        // of constructing one.
        return UIDataDatabase.GetEntityDisplayInfo<UIOrganizationDisplayDel>();
    }
}
