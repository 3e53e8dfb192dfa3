/*
 * Registers itself in the container under the organization's deleted-item entity name and supplies
 * the base EntityDisplayInfoDel with everything needed to list deleted organization records: a
 * name binder, a table grid, open and list entity paths, and the command factories. Static fields
 * are initialized in text order the first time the type is used, so binderName, gridInfo and both
 * path sets already exist when the instance constructor hands them to base. Every column, binder
 * and selector reads through the view model's DeletedItem, which is why both path sets load only
 * that path. Delete, delete-all and undelete requests from the base are answered by creating
 * DeleteFinal, DeleteFinalAll and Undelete commands.
 */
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
using Syretec.Client.Commands.OrganizationCmd;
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
   class DEL_OrganizationDisplayInfo : EntityDisplayInfoDel, IDEL_OrganizationDisplayInfo
  {
    #region attributes member variables: 

    // Attributes for displaying entity properties: START


    #region: attributes grid/list, start

    public const double WIDTH_DESC_COLUMN = 100.0;

    #endregion: attributes grid/list


    // Attributes for displaying entity properties: END

    #endregion: attributes member variables: 


    #region Entity Info


    public static readonly string ENTITY_NAME = DEL_Organization.ENTITY_NAME;
    /// <summary>
    /// Formatting with the invariant culture keeps this key string the same on every machine
    /// locale; it is passed together with ENTITY_NAME to the container registration below.
    /// </summary>
    public static readonly string ENTITY_NAME_ID = DEL_Organization.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

    #endregion 



    #region Infrastructure

    /// <summary>
    /// The attribute marks the method the container calls; it registers DEL_OrganizationDisplayInfo
    /// as the implementation of IDEL_OrganizationDisplayInfo, keyed by both entity name strings.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericContainer c)
    {
      ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_OrganizationDisplayInfo, DEL_OrganizationDisplayInfo>(c
                                                                                             , ENTITY_NAME, ENTITY_NAME_ID);
    }
    #endregion

    #region Odjects

    #region Gridview Columns Binder attributes
    /// <summary>
    /// Reads DeletedItem.ItemName without a null check, so DeletedItem must be set on the view
    /// model whenever this binder is evaluated.
    /// </summary>
    private static readonly GenericPropertyBinder<IDEL_OrganizationViewModel,string> binderName = new GenericPropertyBinder<IDEL_OrganizationViewModel, string>(vm => vm.DeletedItem.ItemName );

    #endregion



    #region GridViewColumns
    /// <summary>
    /// Called once, from the gridInfo initializer; it uses only the constant WIDTH_DESC_COLUMN and
    /// no other static field, so initialization order does not affect it.
    /// </summary>
    private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
    {
      var clmName              = new StringGridViewColumnDefinition<IDEL_OrganizationViewModel>(new Property_Name  () , c => c.DeletedItem.ItemName                     );
      var clmDescription       = new StringGridViewColumnDefinition<IDEL_OrganizationViewModel>(new Property_Description() , vm => vm.DeletedItem.ItemDescriptionPlain    );
      // The three date columns are numeric DateTime columns, each forced to left alignment.
      var clmDateDelete        = new NumericGridViewColumnDefinition<IDEL_OrganizationViewModel, DateTime>(new DeletedItem_ItemDateDelete() , vm => vm.DeletedItem.ItemDateDelete   ,  HorizontalAlignment.Left );
      var clmDateModify        = new NumericGridViewColumnDefinition<IDEL_OrganizationViewModel, DateTime>(new Property_DateModify()       , vm => vm.DeletedItem.ItemDateModify   ,  HorizontalAlignment.Left );
      var clmDateCreate        = new NumericGridViewColumnDefinition<IDEL_OrganizationViewModel, DateTime>(new Property_DateCreate()       , vm => vm.DeletedItem.ItemDateCreate   ,  HorizontalAlignment.Left );
      // Rows are ordered by ItemDateDelete; the null-conditional read makes a view model without
      // DeletedItem yield null instead of throwing.
      var comparer = new DefaultPropertyComparer<IDEL_OrganizationViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

      // Supplies the name and plain description as the row's values, again returning null when
      // DeletedItem is missing.
      var valueSelector = new ViewModelPropertyValueSelector<IDEL_OrganizationViewModel>(c => c.DeletedItem?.ItemName, c => c.DeletedItem?.ItemDescriptionPlain);

      // Columns appear in this order: name, description, then delete, modify and create dates.
      // Only the description column gets an explicit width, WIDTH_DESC_COLUMN (100.0).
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
    /// Built once and shared by all instances; the constructor passes the same object twice to
    /// ListViewDefinitionInfo.
    /// </summary>
    private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();


    #region paths
    /// <summary>
    /// Open and list paths are identical, each loading just DeletedItem, the one path every column
    /// reads from.
    /// </summary>
    private static readonly EntityPathes<DEL_OrganizationPath> defaultOpenPathes = new EntityPathes<DEL_OrganizationPath>( p => p.DeletedItem
                                                              );
    private static readonly EntityPathes<DEL_OrganizationPath> defaultListPathes = new EntityPathes<DEL_OrganizationPath>(p => p.DeletedItem);
    #endregion



    #endregion


    #endregion

    #region construction

    /// <summary>
    /// Passes the same icon twice and two separate Entity_DEL_Organization instances, plus a set
    /// holding one list view definition for IDEL_OrganizationViewModel with 0 as its second
    /// argument.
    /// </summary>
    public DEL_OrganizationDisplayInfo()
    : base( ENTITY_NAME, "11220", "11221", DocMgmtEntityIconDefs.DEL_Organization, DocMgmtEntityIconDefs.DEL_Organization
          , new Entity_DEL_Organization() , new Entity_DEL_Organization()
          , defaultOpenPathes, defaultListPathes
          , binderName 
          , new ListViewDefinitionSet
              ( new ListViewDefinitionInfo(typeof(IDEL_OrganizationViewModel), 0, gridInfo, gridInfo)
              )
          )
    {
    }

    #endregion


    #region Overrides of EntityDisplayInfo
    /// <summary>
    /// Ignores flavor and returns the same contract name for every value.
    /// </summary>
    protected override String GetList_ViewContractName(Int32 flavor)
    {
      return "11230";
    }


    #region for delete support

    /// <summary>
    /// Creates the command to delete an entity.
    /// </summary>
    /// <param name="viewModel">The view model.</param>
    /// <param name="entitySource">The entity source.</param>
    /// <param name="entitySourcePath">The entity source path.</param>
    /// <param name="closeViewOnSuccess">Specifies whether to close the view on success.</param>
    /// <returns>The created command.</returns>
    protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
    {
      // Forwards all four arguments unchanged, including closeViewOnSuccess, so the command
      // decides whether the view closes after success.
      return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
    }


    /// <summary>
    /// Creates the command for deleting all entities.
    /// </summary>
    /// <param name="viewModel">The view model.</param>
    /// <param name="entityListSource">The entity list source.</param>
    /// <param name="entityListSourcePath">The entity list source path.</param>
    /// <returns>The command for deleting all entities.</returns>
    protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath)
    {
      // Acts on the whole list source rather than on one entity, so no close flag is passed.
      return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
    }

    #endregion


    #region for Undelete support

    /// <summary>
    /// Creates an instance of the Undelete command for an entity.
    /// </summary>
    /// <param name="viewModel">The view model associated with the command.</param>
    /// <param name="entitySource">The source of the entity to be undeleted.</param>
    /// <param name="viewModelEntityPath">The path of the view model entity.</param>
    /// <returns>An instance of the Undelete command.</returns>
    protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath)
    {
      // The full namespace picks the Undelete command from Commands.OrganizationCmd, which this
      // class pairs with its organization entity.
      return new Syretec.Client.Commands.OrganizationCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
    }

    #endregion
    #endregion


  }
}
