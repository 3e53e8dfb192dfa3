/*
 * Defines how deleted person records appear in the client. It registers itself in the container
 * under the entity name and its numeric id. It builds one shared grid layout with name,
 * description and three date columns, then hands that layout to the EntityDisplayInfoDel base
 * along with the icons, captions, paths and name binder. All of these are static, so every
 * instance reuses the same objects, and its overrides supply the PersonCmd delete, delete-all and
 * undelete commands.
 */
namespace Syretec.Client.EntityDisplayInfos;

using System;
using System.Globalization;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.PersonCmd;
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
internal class DEL_PersonDisplayInfo : EntityDisplayInfoDel, IDEL_PersonDisplayInfo
{
  public const double WIDTH_DESC_COLUMN = 100;

  public static readonly string ENTITY_NAME = DEL_Person.ENTITY_NAME;
  /// <summary>
  /// The id is formatted with the invariant culture, so the registration key string stays the same
  /// whatever the user's regional settings.
  /// </summary>
  public static readonly string ENTITY_NAME_ID = DEL_Person.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

  /// <summary>
  /// Reads a row's display name from the deleted item's ItemName; one binder is shared by all
  /// instances.
  /// </summary>
  private static readonly GenericPropertyBinder<IDEL_PersonViewModel, string> binderName = new(vm => vm.DeletedItem.ItemName);

  /// <summary>
  /// Built once on first use of the type. The factory reads only the const width, so the order of
  /// the static initializers does not affect it.
  /// </summary>
  private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

  /// <summary>
  /// Both the open and the list paths select only the DeletedItem branch of the person path model.
  /// </summary>
  private static readonly EntityPathes<DEL_PersonPath> defaultOpenPathes = new(p => p.DeletedItem);
  private static readonly EntityPathes<DEL_PersonPath> defaultListPathes = new(p => p.DeletedItem);

  [ContainerRegisterMethod]
  public static void Register(IGenericContainer c)
  {
    // Maps the interface to this class, keyed by the entity name and the invariant id string.
    c.RegisterEntityDisplayInfo<IDEL_PersonDisplayInfo, DEL_PersonDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
  }

  /// <summary>
  /// Defines the columns in display order: name, description, deletion date, modification date,
  /// creation date.
  /// </summary>
  private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
  {
    var descriptorForName = new StringGridViewColumnDefinition<IDEL_PersonViewModel>(
      new General.UserMessagesEntity.Property_Name(),
      c => c.DeletedItem.ItemName
    );

    var descriptorForDescription = new StringGridViewColumnDefinition<IDEL_PersonViewModel>(
      new General.UserMessagesEntity.Property_Description(),
      vm => vm.DeletedItem.ItemDescriptionPlain
    );

    // This column shows the deletion date, taken from ItemDateDelete and left-aligned like the
    // other two date columns.
    var descriptorForDateCreate = new NumericGridViewColumnDefinition<IDEL_PersonViewModel, DateTime>(
      new General.UserMessagesEntity.DeletedItem_ItemDateDelete(),
      vm => vm.DeletedItem.ItemDateDelete,
      HorizontalAlignment.Left
    );

    var descriptorForDateDDD = new NumericGridViewColumnDefinition<IDEL_PersonViewModel, DateTime>(
      new General.UserMessagesEntity.Property_DateModify(),
      vm => vm.DeletedItem.ItemDateModify,
      HorizontalAlignment.Left
    );

    var descriptorForDateDT = new NumericGridViewColumnDefinition<IDEL_PersonViewModel, DateTime>(
      new General.UserMessagesEntity.Property_DateCreate(),
      vm => vm.DeletedItem.ItemDateCreate,
      HorizontalAlignment.Left
    );

    // Compares rows by deletion date; the null-conditional yields null rather than dereferencing a
    // missing DeletedItem.
    var comparerViewModel = new DefaultPropertyComparer<IDEL_PersonViewModel, DateTime?>(
      c => c.DeletedItem?.ItemDateDelete
    );

    // Supplies each row's name and plain-text description; a missing DeletedItem gives null for
    // both.
    var viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IDEL_PersonViewModel>(
      c => c.DeletedItem?.ItemName,
      c => c.DeletedItem?.ItemDescriptionPlain
    );

    // Table mode. Only the description column gets extra arguments, including the 100-unit
    // WIDTH_DESC_COLUMN.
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
  /// The same icon and the same caption message are passed twice, and gridInfo fills both grid
  /// slots of the single list definition for IDEL_PersonViewModel.
  /// </summary>
  public DEL_PersonDisplayInfo() :
    base(
      ENTITY_NAME,
      "11320",
      "11321",

      DocMgmtEntityIconDefs.DEL_Person,
      DocMgmtEntityIconDefs.DEL_Person,

      new General.UserMessagesEntity.Entity_DEL_Person(),
      new General.UserMessagesEntity.Entity_DEL_Person(),

      defaultOpenPathes,
      defaultListPathes,

      binderName,
      new ListViewDefinitionSet(
        new ListViewDefinitionInfo(
          typeof(IDEL_PersonViewModel),
          0,

          gridInfo,

          gridInfo
        )
      )
    )
  {
  }

  /// <summary>
  /// Ignores flavor and returns one contract name for every value.
  /// </summary>
  protected override string GetList_ViewContractName(int flavor)
  {
    return "11330";
  }

  protected override IAppCmdEntity CreateCmd_DeleteInternal(
    IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
  {
    // Single delete builds a DeleteFinal command and passes every argument through unchanged,
    // including whether the view closes on success.
    return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
  }

  protected override IAppCmdServer CreateCmd_DeleteAllInternal(
    IViewModel viewModel, object entityListSource, string entityListSourcePath)
  {
    // Delete-all builds a DeleteFinalAll over the given list source and its path.
    return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
  }

  protected override IAppCmdEntity CreateCmd_UndeleteInternal(
    IViewModel viewModel, object entitySource, string viewModelEntityPath)
  {
    // Undelete builds an Undelete command that receives the view model's entity path.
    return new Undelete(viewModel, entitySource, viewModelEntityPath);
  }
}
