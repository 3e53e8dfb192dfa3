using System;
using System.Windows;
using Syretec.Database;
using Syretec.Database.Linq;
using Syretec.Database.Linq.Mappings;
using Syretec.Database.Model.Columns;
using Syretec.Database.Entities;
using Syretec.Database.Meta;
using Syretec.General;
using Syretec.General.Input;
using Syretec.General.Data;
using Syretec.General.Attributes;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.Core;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Shared.Base;
using Syretec.Client.Resources;
using Syretec.Client.Persistence.Base;
using Syretec.Client.Global;
using Syretec.Composition;

using Syretec.Client.EntityViewModels;
using Syretec.General.UserMessagesEntity;
using Syretec.Client.Commands.OrganizationComRelationCmd;
using Syretec.General.UserMessagesCommon;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.UserMessagesSystem;

namespace Syretec.Client.EntityDisplayInfos
{
  /// <summary>
  /// master file: TEMPLATE_DEL.cs
  /// </summary>
  [ContainerRegistrationInfoClass]
   class DEL_OrganizationCommunicationChannelRelationDisplayInfo : EntityDisplayInfoDel, IDEL_OrganizationCommunicationChannelRelationDisplayInfo
  {
    #region attributes member variables: 

    // Attributes for displaying entity properties: START


    #region: attributes grid/list, start

    public const double WIDTH_DESC_COLUMN = 100.0;

    #endregion: attributes grid/list


    // Attributes for displaying entity properties: END

    #endregion: attributes member variables: 


    #region Entity Info


    public static readonly string ENTITY_NAME = DEL_OrganizationCommunicationChannelRelation.ENTITY_NAME;
    /// <summary>
    /// The numeric id is formatted with the invariant culture so the registration key is the same
    /// string whatever the user's regional settings are.
    /// </summary>
    public static readonly string ENTITY_NAME_ID = DEL_OrganizationCommunicationChannelRelation.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

    #endregion 



    #region Infrastructure

    [ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericContainer c)
    {
      // Registers this class under the entity name and its invariant id string, so lookups by
      // either key resolve to this display info.
      ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_OrganizationCommunicationChannelRelationDisplayInfo, DEL_OrganizationCommunicationChannelRelationDisplayInfo>(c
                                                                                             , ENTITY_NAME, ENTITY_NAME_ID);
    }
    #endregion

    #region Odjects

    #region Gridview Columns Binder attributes
    /// <summary>
    /// The display name binder shows the item name of the deleted item.
    /// </summary>
    private static readonly GenericPropertyBinder<IDEL_OrganizationCommunicationChannelRelationViewModel,string> binderName = new GenericPropertyBinder<IDEL_OrganizationCommunicationChannelRelationViewModel, string>(vm => vm.DeletedItem.ItemName );

    #endregion



    #region GridViewColumns
    private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
    {
      // Every column reads through DeletedItem, so a view model with a null DeletedItem cannot be
      // rendered, even though the comparer and search tolerate it.
      var clmName              = new StringGridViewColumnDefinition<IDEL_OrganizationCommunicationChannelRelationViewModel>(new Property_Name  () , c => c.DeletedItem.ItemName                     );
      var clmDescription       = new StringGridViewColumnDefinition<IDEL_OrganizationCommunicationChannelRelationViewModel>(new Property_Description() , vm => vm.DeletedItem.ItemDescriptionPlain    );
      // The dates use the numeric column type so they sort as values, but they are left-aligned
      // like the text columns.
      var clmDateDelete        = new NumericGridViewColumnDefinition<IDEL_OrganizationCommunicationChannelRelationViewModel, DateTime>(new DeletedItem_ItemDateDelete() , vm => vm.DeletedItem.ItemDateDelete   ,  HorizontalAlignment.Left );
      var clmDateModify        = new NumericGridViewColumnDefinition<IDEL_OrganizationCommunicationChannelRelationViewModel, DateTime>(new Property_DateModify()       , vm => vm.DeletedItem.ItemDateModify   ,  HorizontalAlignment.Left );
      var clmDateCreate        = new NumericGridViewColumnDefinition<IDEL_OrganizationCommunicationChannelRelationViewModel, DateTime>(new Property_DateCreate()       , vm => vm.DeletedItem.ItemDateCreate   ,  HorizontalAlignment.Left );
      // Rows are sorted by deletion date; the null-conditional yields a null key when DeletedItem
      // is missing, so such rows do not throw during sorting.
      var comparer = new DefaultPropertyComparer<IDEL_OrganizationCommunicationChannelRelationViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

      // Search matches name and plain-text description only; the date columns are not searched.
      var valueSelector = new ViewModelPropertyValueSelector<IDEL_OrganizationCommunicationChannelRelationViewModel>(c => c.DeletedItem?.ItemName, c => c.DeletedItem?.ItemDescriptionPlain);

      // The column order given here is the order shown in the grid; only the description column
      // gets a fixed width, WIDTH_DESC_COLUMN.
      return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comparer, valueSelector
                                             , new StringGridViewColumnConfigurationInfo ( clmName        , true  )
                                             , new StringGridViewColumnConfigurationInfo ( clmDescription , true , WIDTH_DESC_COLUMN  )
                                             
                                             , new NumericGridViewColumnConfigurationInfo( clmDateDelete  , true  )
                                             , new NumericGridViewColumnConfigurationInfo( clmDateModify  , true  )
                                             , new NumericGridViewColumnConfigurationInfo( clmDateCreate  , true  )
        );
    }

    #endregion

    #region bind Id names

    /// <summary>
    /// This field must stay after CreateEntityGridListViewModeInfo's dependencies; because static
    /// initializers run in textual order, it is built once and shared by every instance.
    /// </summary>
    private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();


    #region paths
    /// <summary>
    /// Opening a record and listing records load only the DeletedItem path, so anything a column
    /// shows has to be reachable from DeletedItem.
    /// </summary>
    private static readonly EntityPathes<DEL_OrganizationCommunicationChannelRelationPath> defaultOpenPathes = new EntityPathes<DEL_OrganizationCommunicationChannelRelationPath>( p => p.DeletedItem
                                                              );
    private static readonly EntityPathes<DEL_OrganizationCommunicationChannelRelationPath> defaultListPathes = new EntityPathes<DEL_OrganizationCommunicationChannelRelationPath>(p => p.DeletedItem);
    #endregion



    #endregion


    #endregion

    #region construction

    /// <summary>
    /// The base receives the same icon twice and two separate entity instances; the string
    /// arguments are numeric ids passed through as text.
    /// </summary>
    public DEL_OrganizationCommunicationChannelRelationDisplayInfo()
    : base( ENTITY_NAME, "10720", "10721", DocMgmtEntityIconDefs.DEL_OrganizationCommunicationChannelRelation, DocMgmtEntityIconDefs.DEL_OrganizationCommunicationChannelRelation
          , new Entity_DEL_OrganizationCommunicationChannelRelation() , new Entity_DEL_OrganizationCommunicationChannelRelation()
          , defaultOpenPathes, defaultListPathes
          , binderName 
          , new ListViewDefinitionSet
              ( new ListViewDefinitionInfo(typeof(IDEL_OrganizationCommunicationChannelRelationViewModel), 0, gridInfo, gridInfo)
              )
          )
    {
    }

    #endregion


    #region Overrides of EntityDisplayInfo
    /// <summary>
    /// The flavor argument is ignored, so every list flavor of deleted links opens the same view
    /// contract.
    /// </summary>
    protected override String GetList_ViewContractName(Int32 flavor)
    {
      return "10730";
    }


    #region for delete support

    /// <summary>
    /// Creates the command for deleting an entity.
    /// </summary>
    /// <param name="viewModel">The view model containing the entity data.</param>
    /// <param name="entitySource">The entity to be deleted.</param>
    /// <param name="entitySourcePath">The path of the entity to be deleted.</param>
    /// <param name="closeViewOnSuccess">A flag indicating whether the view should be closed on a successful deletion.</param>
    /// <returns>The created command for deleting an entity.</returns>
    protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
    {
      // This returns a DeleteFinal command, not a soft delete, so records removed from this list
      // are gone for good.
      return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
    }


    /// <summary>
    /// Creates an <see cref="IAppCmdServer"/> command to delete all entities.
    /// </summary>
    /// <param name="viewModel">The view model representing the entity view.</param>
    /// <param name="entityListSource">The source of the entity list.</param>
    /// <param name="entityListSourcePath">The path to the entity list source.</param>
    /// <returns>An <see cref="IAppCmdServer"/> command to delete all entities.</returns>
    protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath)
    {
      // Removes every deleted link reachable through the given list source in one server command,
      // rather than one entity command per row.
      return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
    }


    #endregion


    #region for Undelete support

    /// <summary>
    /// Overrides the CreateCmd_UndeleteInternal method to create an instance of the Undelete command.
    /// </summary>
    /// <param name="viewModel">The view model associated with the command.</param>
    /// <param name="entitySource">The entity source to undelete.</param>
    /// <param name="viewModelEntityPath">The path of the view model entity.</param>
    /// <returns>An instance of the Undelete command.</returns>
    protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath)
    {
      // The type is fully qualified so that it is clear that the link-specific Undelete is meant.
      return new Syretec.Client.Commands.OrganizationComRelationCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
    }

    #endregion
    #endregion


  }
}
