/*
 * Supplies the client's display setup for deleted DEL_DocumentKind items, and maps delete,
 * delete-all and undelete to DocumentKindCmd commands. Static fields are built first, in text
 * order: the entity name and id, the name binder, one grid layout, and open and list paths. The
 * constructor then passes them, together with fixed strings and icons, to EntityDisplayInfoDel.
 * Every value read for display goes through DeletedItem on IDEL_DocumentKindViewModel. Register
 * exposes the class to the container under the entity name and its numeric id as text.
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
   internal class DEL_DocumentKindDisplayInfo : EntityDisplayInfoDel, IDEL_DocumentKindDisplayInfo
   {
      /// <summary>
      /// Read only when configuring the description column below.
      /// </summary>
      public const double WIDTH_DESC_COLUMN = 100;

      [ContainerRegisterMethod]
      public static void Register(IGenericContainer c)
      {
         // The class is registered under both the entity name and the id string. These come from
         // DEL_DocumentKind, so they stay in step with the entity definition.
         ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocumentKindDisplayInfo, DEL_DocumentKindDisplayInfo>
                  (c, ENTITY_NAME, ENTITY_NAME_ID);
      }
      
      public static readonly string ENTITY_NAME = DEL_DocumentKind.ENTITY_NAME;

      /// <summary>
      /// The numeric id is turned into text with the invariant culture, so the registration key
      /// does not change with the user's locale.
      /// </summary>
      public static readonly string ENTITY_NAME_ID = DEL_DocumentKind.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);
      
      /// <summary>
      /// Binds the display name to DeletedItem.ItemName. This lambda has no null-conditional.
      /// </summary>
      private static readonly GenericPropertyBinder<EntityViewModels.IDEL_DocumentKindViewModel, string> binderName = new GenericPropertyBinder<EntityViewModels.IDEL_DocumentKindViewModel, string>(vm => vm.DeletedItem.ItemName);

      /// <summary>
      /// A single layout object is shared by all instances and used for both layout slots of the
      /// list definition.
      /// </summary>
      private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

      /// <summary>
      /// Both path sets list only DeletedItem.
      /// </summary>
      private static readonly Syretec.Database.Model.Path.EntityPathes<DEL_DocumentKindPath> defaultOpenPathes = new Syretec.Database.Model.Path.EntityPathes<DEL_DocumentKindPath>
      (
         p => p.DeletedItem
      );
      private static readonly Syretec.Database.Model.Path.EntityPathes<DEL_DocumentKindPath> defaultListPathes = new Syretec.Database.Model.Path.EntityPathes<DEL_DocumentKindPath>
      (
         p => p.DeletedItem
      );

      private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
      {
         // These five column definitions read name, plain description and three timestamps from
         // DeletedItem. The timestamps are shown as left-aligned numeric DateTime columns.
         var nameCol = new StringGridViewColumnDefinition<EntityViewModels.IDEL_DocumentKindViewModel>(new Property_Name(), c => c.DeletedItem.ItemName);
         var descCol = new StringGridViewColumnDefinition<EntityViewModels.IDEL_DocumentKindViewModel>(new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
         var timeDeleteCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentKindViewModel, DateTime>(new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
         var timeModifyCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentKindViewModel, DateTime>(new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
         var timeCreateCol = new NumericGridViewColumnDefinition<EntityViewModels.IDEL_DocumentKindViewModel, DateTime>(new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);

         // Rows are compared by delete date, and a missing DeletedItem yields a null key instead
         // of an exception.
         var comparer = new DefaultPropertyComparer<EntityViewModels.IDEL_DocumentKindViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);
         // Name and plain description are the two values the selector offers. Both become null
         // when DeletedItem is null.
         var sortSelector = new Client.ViewModel.ViewModelPropertyValueSelector<EntityViewModels.IDEL_DocumentKindViewModel>
         (
            c => c.DeletedItem?.ItemName,
            c => c.DeletedItem?.ItemDescriptionPlain
         );

         // Columns appear as name, description, deleted, modified, created. The description column
         // alone is given WIDTH_DESC_COLUMN.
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
      /// Unlike the DocumentFilter variant, the second entity argument here is
      /// Entity_DEL_DocumentKind_Description, not a second Entity_DEL_DocumentKind.
      /// </summary>
      public DEL_DocumentKindDisplayInfo()
         : base
         (
            ENTITY_NAME,
            "10420",
            "10421",
            DocMgmtEntityIconDefs.DEL_DocumentKind,
            DocMgmtEntityIconDefs.DEL_DocumentKind,
            new Entity_DEL_DocumentKind(),
            new Entity_DEL_DocumentKind_Description(),
            defaultOpenPathes,
            defaultListPathes,
            binderName,
            new ListViewDefinitionSet
            (
               new ListViewDefinitionInfo
               (
                  typeof(EntityViewModels.IDEL_DocumentKindViewModel),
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
         // The same string is returned for any flavor value.
         return "10430";
      }
      
      protected override Client.Command.IAppCmdEntity CreateCmd_DeleteInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entitySource, 
            string entitySourcePath, 
            bool closeViewOnSuccess)
      {
         // Deleting an already deleted kind builds DeleteFinal, which receives closeViewOnSuccess
         // unchanged.
         return new Commands.DocumentKindCmd.DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
      }

      protected override Client.Command.IAppCmdServer CreateCmd_DeleteAllInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entityListSource, 
            string entityListSourcePath)
      {
         // The list source and its path go straight into DeleteFinalAll.
         return new Commands.DocumentKindCmd.DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
      }

      protected override Client.Command.IAppCmdEntity CreateCmd_UndeleteInternal(
            Client.ViewModel.IViewModel viewModel, 
            object entitySource, 
            string viewModelEntityPath)
      {
         // Undelete receives the view model path in the position the delete command uses for the
         // source path.
         return new Commands.DocumentKindCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
      }
   }
}
