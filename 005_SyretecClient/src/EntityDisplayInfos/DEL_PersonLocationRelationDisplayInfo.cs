/*
 * Defines how deleted person–location relations appear in the client. It follows the same pattern
 * as the deleted-person display info, but uses IDEL_PersonLocationRelationViewModel, its own path
 * model, icons and string codes. A static grid layout is built once with name, description and
 * deletion, modification and creation date columns. That layout, the name binder and the
 * DeletedItem paths go to the EntityDisplayInfoDel base, and the command overrides return the
 * PersonLocRelationCmd delete, delete-all and undelete commands.
 */
namespace Syretec.Client.EntityDisplayInfos;

using System;
using System.Globalization;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.PersonLocRelationCmd;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;

[ContainerRegistrationInfoClass]
internal class DEL_PersonLocationRelationDisplayInfo : EntityDisplayInfoDel, IDEL_PersonLocationRelationDisplayInfo
{
  public const double WIDTH_DESC_COLUMN = 100;

  public static readonly string ENTITY_NAME = DEL_PersonLocationRelation.ENTITY_NAME;
  /// <summary>
  /// Invariant-culture formatting keeps this registration key string independent of the current
  /// locale.
  /// </summary>
  public static readonly string ENTITY_NAME_ID = DEL_PersonLocationRelation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

  /// <summary>
  /// Binds the displayed name of a relation row to the deleted item's ItemName; static, so all
  /// instances share it.
  /// </summary>
  private static readonly GenericPropertyBinder<IDEL_PersonLocationRelationViewModel, string> binderName = new(vm => vm.DeletedItem.ItemName);

  /// <summary>
  /// Initialized once per type. CreateEntityGridListViewModeInfo depends only on the const width,
  /// so its position among the static initializers does not matter.
  /// </summary>
  private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

  /// <summary>
  /// Open and list paths both select just the DeletedItem branch of the relation path model.
  /// </summary>
  private static readonly EntityPathes<DEL_PersonLocationRelationPath> defaultOpenPathes = new(p => p.DeletedItem);
  private static readonly EntityPathes<DEL_PersonLocationRelationPath> defaultListPathes = new(p => p.DeletedItem);

  [ContainerRegisterMethod]
  public static void Register(IGenericContainer c)
  {
    // Registers this class for the interface under the relation's entity name and invariant id
    // string.
    c.RegisterEntityDisplayInfo<IDEL_PersonLocationRelationDisplayInfo, DEL_PersonLocationRelationDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
  }

  /// <summary>
  /// Produces the table layout. The columns appear in this order: name, description, deletion date,
  /// modification date and creation date.
  /// </summary>
  private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
  {
    var descriptorForName = new StringGridViewColumnDefinition<IDEL_PersonLocationRelationViewModel>(
      new General.UserMessagesEntity.Property_Name(),
      c => c.DeletedItem.ItemName
    );

    var descriptorForDescription = new StringGridViewColumnDefinition<IDEL_PersonLocationRelationViewModel>(
      new General.UserMessagesEntity.Property_Description(),
      vm => vm.DeletedItem.ItemDescriptionPlain
    );

    // This column holds the deletion date from ItemDateDelete, shown left-aligned.
    var descriptorForDateCreate = new NumericGridViewColumnDefinition<IDEL_PersonLocationRelationViewModel, DateTime>(
      new General.UserMessagesEntity.DeletedItem_ItemDateDelete(),
      vm => vm.DeletedItem.ItemDateDelete,
      HorizontalAlignment.Left
    );

    var descriptorForDateDDD = new NumericGridViewColumnDefinition<IDEL_PersonLocationRelationViewModel, DateTime>(
      new General.UserMessagesEntity.Property_DateModify(),
      vm => vm.DeletedItem.ItemDateModify,
      HorizontalAlignment.Left
    );

    // This column holds the creation date from ItemDateCreate, the last column in the grid.
    var descriptorForDateDT = new NumericGridViewColumnDefinition<IDEL_PersonLocationRelationViewModel, DateTime>(
      new General.UserMessagesEntity.Property_DateCreate(),
      vm => vm.DeletedItem.ItemDateCreate,
      HorizontalAlignment.Left
    );

    // Rows are compared by deletion date. The null-conditional turns a missing DeletedItem into a
    // null key instead of a dereference.
    var comparerViewModel = new DefaultPropertyComparer<IDEL_PersonLocationRelationViewModel, DateTime?>(
      c => c.DeletedItem?.ItemDateDelete
    );

    // Supplies the name and plain description values of each row; both become null when
    // DeletedItem is missing.
    var viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDEL_PersonLocationRelationViewModel>(
      c => c.DeletedItem?.ItemName,
      c => c.DeletedItem?.ItemDescriptionPlain
    );

    // Table mode with the comparer and selector above. The description column alone carries extra
    // settings, among them the 100-unit width.
    return new EntityGridListViewModeInfo(
      StandardListViewModeDescriptor.Table,
      comparerViewModel,
      viewModelPropertyValueSelector,

      new StringGridViewColumnConfigurationInfo(descriptorForName),
      new StringGridViewColumnConfigurationInfo(descriptorForDescription, true, WIDTH_DESC_COLUMN),

      new NumericGridViewColumnConfigurationInfo(descriptorForDateCreate),
      new NumericGridViewColumnConfigurationInfo(descriptorForDateDDD),
      new NumericGridViewColumnConfigurationInfo(descriptorForDateDT)
    );
  }

  /// <summary>
  /// Icon and caption are each passed twice with the same value. The list definition set has one
  /// entry for IDEL_PersonLocationRelationViewModel that uses gridInfo in both grid positions.
  /// </summary>
  public DEL_PersonLocationRelationDisplayInfo() :
    base(
      ENTITY_NAME,
      "11020",
      "11021",

      DocMgmtEntityIconDefs.DEL_PersonLocationRelation,
      DocMgmtEntityIconDefs.DEL_PersonLocationRelation,

      new General.UserMessagesEntity.Entity_DEL_PersonLocationRelation(),
      new General.UserMessagesEntity.Entity_DEL_PersonLocationRelation(),

      defaultOpenPathes,
      defaultListPathes,

      binderName,
      new ListViewDefinitionSet(
        new ListViewDefinitionInfo(
          typeof(IDEL_PersonLocationRelationViewModel),
          0,

          gridInfo,

          gridInfo
        )
      )
    )
  {
  }

  protected override string GetList_ViewContractName(int flavor)
  {
    // The flavor argument is unused, so every flavor yields the same contract name.
    return "11030";
  }

  protected override IAppCmdEntity CreateCmd_DeleteInternal(
    IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
  {
    // Builds the relation-specific DeleteFinal from the PersonLocRelationCmd namespace and
    // forwards the close-on-success flag unchanged.
    return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
  }

  protected override IAppCmdServer CreateCmd_DeleteAllInternal(
    IViewModel viewModel, object entityListSource, string entityListSourcePath)
  {
    // Builds the relation-specific DeleteFinalAll for the given list source and path.
    return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
  }

  protected override IAppCmdEntity CreateCmd_UndeleteInternal(
    IViewModel viewModel, object entitySource, string viewModelEntityPath)
  {
    // Builds the relation-specific Undelete, forwarding the view model, entity source and entity
    // path as given.
    return new Undelete(viewModel, entitySource, viewModelEntityPath);
  }
}
