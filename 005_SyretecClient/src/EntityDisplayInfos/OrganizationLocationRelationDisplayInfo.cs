/*
 * Tells the client how to show and edit organization–location relation entities. It registers
 * itself in the composition container under the entity's name and invariant-culture id. Its
 * constructor hands the EntityDisplayInfoStandard base a name binder, one icon, tenant-only
 * default paths and a single grid layout. Its overrides return fixed view contract names and build
 * Create, Delete and Update commands from the OrganizationLocRelationCmd namespace. The static
 * configuration is built once and shared by every instance.
 */
namespace Syretec.Client.EntityDisplayInfos;

using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.OrganizationLocRelationCmd;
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
using DatabaseOrganizationLocationRelation = Syretec.Database.Entities.OrganizationLocationRelation;
using UIOrganizationLocationRelation = Syretec.Client.EntityViewModels.IOrganizationLocationRelationViewModel;
using UIOrganizationLocationRelationDisplay = Syretec.Client.View.IOrganizationLocationRelationDisplayInfo;
using UIOrganizationLocationRelationDisplayDel = Syretec.Client.View.IDEL_OrganizationLocationRelationDisplayInfo;

[ContainerRegistrationInfoClass]
internal class OrganizationLocationRelationDisplayInfo : EntityDisplayInfoStandard, UIOrganizationLocationRelationDisplay
{
    /// <summary>
    /// Width given to the description column; the drag icon and name columns pass null instead.
    /// </summary>
    public const double WIDTH_DESC_COLUMN = 100;

    public static readonly String ENTITY_NAME = DatabaseOrganizationLocationRelation.ENTITY_NAME;
    /// <summary>
    /// Formatted with the invariant culture so the registration key does not depend on the
    /// machine's locale.
    /// </summary>
    public static readonly String ENTITY_NAME_ID = DatabaseOrganizationLocationRelation.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// Displays a relation by running its Name through the relation converter.
    /// </summary>
    private static readonly GenericPropertyBinder<UIOrganizationLocationRelation, String> binderName = new GenericPropertyBinder<UIOrganizationLocationRelation, String>(vm => DocMgmtConverters.GetOrganizationLocationRelationConverter(vm.Name));

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        // Makes this class the implementation of the relation display info interface, registered
        // under both the name and the id string.
        ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<UIOrganizationLocationRelationDisplay, OrganizationLocationRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
    }

    /// <summary>
    /// A single layout, used for both layout arguments of the one list definition.
    /// </summary>
    private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

    /// <summary>
    /// Table layout sorted by Name with drag icon, name and description columns. Unlike the
    /// organization layout, it has no full-name or check-box column, and every column's boolean
    /// flag is true.
    /// </summary>
    private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
    {
        IComparer sort = new DefaultPropertyComparer<UIOrganizationLocationRelation, String>(v => v.Name);
        var columnDragIcon = new EntityDragIconGridViewColumnDefinition<UIOrganizationLocationRelation>(0);
        var columnName = new StringGridViewColumnDefinition<UIOrganizationLocationRelation>(new Property_Name(), c => c.Name);
        var columnDescription = new StringGridViewColumnDefinition<UIOrganizationLocationRelation>(new Property_Description(), c => c.DescriptionPlain);

        // Picks Name and the plain-text description from each row's view model for the layout.
        var vmpvs = new ViewModelPropertyValueSelector<UIOrganizationLocationRelation>((c) => c.Name, (c) => c.DescriptionPlain);
        return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, sort, vmpvs,
            new EntityDragIconGridViewColumnConfigurationInfo(columnDragIcon, true, null),
            new StringGridViewColumnConfigurationInfo(columnName, true, null),
            new StringGridViewColumnConfigurationInfo(columnDescription, true, WIDTH_DESC_COLUMN));
    }

    /// <summary>
    /// The same icon serves both the single-entity and list cases. Static fields declared below are
    /// already initialized when this constructor reads them.
    /// </summary>
    public OrganizationLocationRelationDisplayInfo() :
        base(
        ENTITY_NAME, DocMgmtEntityIconDefs.OrganizationLocationRelation, DocMgmtEntityIconDefs.OrganizationLocationRelation,
        new Entity_OrganizationLocationRelation(), new Entity_OrganizationLocationRelation(),
        defaultOpenPathes, defaultListPathes,
        binderName, new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(UIOrganizationLocationRelation), 0, gridInfo, gridInfo)))
    {
    }

    /// <summary>
    /// Opening a relation loads only its tenant by default.
    /// </summary>
    private static readonly EntityPathes<OrganizationLocationRelationPath> defaultOpenPathes =
        new EntityPathes<OrganizationLocationRelationPath>(c => c.Tenant);

    /// <summary>
    /// Lists load the same tenant-only path set as a single opened relation.
    /// </summary>
    private static readonly EntityPathes<OrganizationLocationRelationPath> defaultListPathes =
       new EntityPathes<OrganizationLocationRelationPath>(c => c.Tenant);

    /// <summary>
    /// The flavor is ignored; each of the three overrides always returns its own fixed contract
    /// name.
    /// </summary>
    protected override String GetList_ViewContractName(Int32 flavor)
    {
        return "10800";
    }
    protected override String GetView_ViewContractName(Int32 flavor)
    {
        return "10801";
    }
    protected override String GetViewControl_ViewContractName(Int32 flavor)
    {
        return "10804";
    }

    protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, Object entitySource, String viewModelEntityPath, ViewActionAfterCreate viewAction)
    {
        return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
    }
    protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, Object entitySource, String entitySourcePath, Boolean closeViewOnSuccess)
    {
        return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
    }
    public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, String viewModelOrganizationLocationRelationPath, Boolean closeViewOnSuccess)
    {
        // The view model is both the command's view model and its source object, so the relation
        // is resolved at the given path inside it.
        return new Update(viewModel, viewModel, viewModelOrganizationLocationRelationPath, closeViewOnSuccess);
    }
    public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, System.Linq.Expressions.Expression<Func<TViewModel, Object>> OrganizationLocationRelationSelector, Boolean closeViewOnSuccess) where TViewModel : class, IViewModel
    {
        // Converts the selector to a member path string and reuses the string overload, so both
        // forms yield the same Update command.
        String _OrganizationLocationRelationSelector_path = TypeInfo.GetMemberPath<TViewModel, Object>(OrganizationLocationRelationSelector);
        return CreateCmd_Update(viewModel, _OrganizationLocationRelationSelector_path, closeViewOnSuccess);
    }

    protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
    {
        // Fetches the registered IDEL_ relation display info from UIDataDatabase instead of
        // constructing one.
        return UIDataDatabase.GetEntityDisplayInfo<UIOrganizationLocationRelationDisplayDel>();
    }
}
