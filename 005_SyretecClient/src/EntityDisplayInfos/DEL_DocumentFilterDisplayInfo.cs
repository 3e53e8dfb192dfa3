/*
 * Describes how the client shows deleted DEL_DocumentFilter items and which commands act on them.
 * Type initialisation builds a name binder, two path sets and one grid layout, all read through
 * each view model's DeletedItem. The constructor hands these, with fixed strings and icons, to
 * EntityDisplayInfoDel. The overrides answer the base class's delete, delete-all and undelete
 * requests with DocumentFilterCmd commands. Register lets the container resolve this class by the
 * entity's name and id.
 */
using System;
using Syretec.Composition;
using Syretec.Client.View;
using Syretec.Database.Entities;
using Syretec.Client.Resources;
using Syretec.Client.Controls;
using Syretec.Client.Binders;
using Syretec.General.UserMessagesEntity;
using Syretec.General;
using Syretec.General.Collections;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.EntityDisplayInfos
{
   [ContainerRegistrationInfoClass]
   internal class DEL_DocumentFilterDisplayInfo : EntityDisplayInfoDel, IDEL_DocumentFilterDisplayInfo
   {
      /// <summary>
      /// The width is used only by the description column's configuration in
      /// CreateEntityGridListViewModeInfo.
      /// </summary>
      public const double WIDTH_DESC_COLUMN = 100;

      [ContainerRegisterMethod]
      public static void Register(IGenericContainer c)
      {
         // The interface is mapped to this class under two keys, ENTITY_NAME and ENTITY_NAME_ID.
         // Both are static readonly fields, so they are set before this static method runs.
         ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocumentFilterDisplayInfo, DEL_DocumentFilterDisplayInfo>
                  (c, ENTITY_NAME, ENTITY_NAME_ID);
      }
      
      public static readonly string ENTITY_NAME = DEL_DocumentFilter.ENTITY_NAME;

      /// <summary>
      /// Formatting with the invariant culture gives the same text for the id on every machine,
      /// whatever the user's regional settings.
      /// </summary>
      public static readonly string ENTITY_NAME_ID = DEL_DocumentFilter.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);
      
      private static readonly GenericPropertyBinder<EntityViewModels.IDEL_DocumentFilterViewModel, string> binderName = new GenericPropertyBinder<EntityViewModels.IDEL_DocumentFilterViewModel, string>(vm => vm.DeletedItem.ItemName);

      /// <summary>
      /// Built once during type initialisation. The same instance is shared by every display info
      /// object and is passed twice to ListViewDefinitionInfo.
      /// </summary>
      private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

      /// <summary>
      /// The open and list path sets both hold only the DeletedItem path. They are still two
      /// separate instances.
      /// </summary>
      private static readonly Syretec.Database.Model.Path.EntityPathes<DEL_DocumentFilterPath> defaultOpenPathes = new Syretec.Database.Model.Path.EntityPathes<DEL_DocumentFilterPath>
      (
         p => p.DeletedItem
      );
      private static readonly Syretec.Database.Model.Path.EntityPathes<DEL_DocumentFilterPath> defaultListPathes = new Syretec.Database.Model.Path.EntityPathes<DEL_DocumentFilterPath>
      (
         p => p.DeletedItem
      );

      private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
      {
         // Every column value is read through DeletedItem. The three date columns are numeric
         // columns of DateTime, aligned left.
         var nameCol = new StringGridViewColumnDefinition<EntityViewModels.IDEL_DocumentFilterViewModel>(new Property_Name(), c => c.DeletedItem.ItemName);
         var descCol = new StringGridViewColumnDefinition<EntityViewModels.IDEL_DocumentFilterViewModel>(new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
         var timeDeleteCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentFilterViewModel, DateTime>(new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
         var timeModifyCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentFilterViewModel, DateTime>(new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
         var timeCreateCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentFilterViewModel, DateTime>(new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);

         // The default ordering is keyed on the delete date. The null-conditional gives null when
         // DeletedItem is missing, so that row does not throw here.
         var comparer = new DefaultPropertyComparer<EntityViewModels.IDEL_DocumentFilterViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);
         // Two selectors, for name and plain description, again tolerate a null DeletedItem by
         // returning null.
         var sortSelector = new Client.ViewModel.ViewModelPropertyValueSelector<EntityViewModels.IDEL_DocumentFilterViewModel>
         (
            c => c.DeletedItem?.ItemName,
            c => c.DeletedItem?.ItemDescriptionPlain
         );

         // Column order here is name, description, deleted, modified, created. Only the
         // description column gets the extra flag and WIDTH_DESC_COLUMN.
         return new EntityGridListViewModeInfo
         (
            StandardListViewModeDescriptor.Table,
            comparer,
            sortSelector,
            new StringGridViewColumnConfigurationInfo(nameCol),
            new StringGridViewColumnConfigurationInfo(descCol, true, WIDTH_DESC_COLUMN),
            new NumericGridViewColumnConfigurationInfo(timeDeleteCol),
            new NumericGridViewColumnConfigurationInfo(timeModifyCol),
            new NumericGridViewColumnConfigurationInfo(timeCreateCol)
         );
      }

      /// <summary>
      /// The same Entity_DEL_DocumentFilter type is created twice and passed in two argument
      /// positions, and the icon is passed twice as well.
      /// </summary>
      public DEL_DocumentFilterDisplayInfo()
         : base
         (
            ENTITY_NAME,
            "11820",
            "11821",
            DocMgmtEntityIconDefs.DEL_DocumentFilter,
            DocMgmtEntityIconDefs.DEL_DocumentFilter,
            new Entity_DEL_DocumentFilter(),
            new Entity_DEL_DocumentFilter(),
            defaultOpenPathes,
            defaultListPathes,
            binderName,
            new ListViewDefinitionSet
            (
               new ListViewDefinitionInfo
               (
                  typeof(EntityViewModels.IDEL_DocumentFilterViewModel),
                  0,
                  gridInfo,
                  gridInfo
               )
            )
         )
      {
      }

      /// <summary>
      /// The flavor argument is ignored, so every flavor gets the same contract name.
      /// </summary>
      protected override string GetList_ViewContractName(int flavor)
      {
         return "11830";
      }
      
      protected override Client.Command.IAppCmdEntity CreateCmd_DeleteInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entitySource, 
            string entitySourcePath, 
            bool closeViewOnSuccess)
      {
         // A delete request on a deleted item is answered with DeleteFinal. All four arguments are
         // passed through unchanged.
         return new Commands.DocumentFilterCmd.DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
      }

      protected override Client.Command.IAppCmdServer CreateCmd_DeleteAllInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entityListSource, 
            string entityListSourcePath)
      {
         // Delete-all builds DeleteFinalAll from the list source and its path, and returns it as a
         // server command.
         return new Commands.DocumentFilterCmd.DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
      }

      protected override Client.Command.IAppCmdEntity CreateCmd_UndeleteInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entitySource, 
            string viewModelEntityPath)
      {
         // Here the third argument, named viewModelEntityPath, goes where the delete command takes
         // entitySourcePath.
         return new Commands.DocumentFilterCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
      }
   }
}
