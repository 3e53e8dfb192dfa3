/*
 * Describes how the client shows deleted categories. The class registers under the
 * deleted-category entity name and textual id, and it passes two contract names, icons,
 * DeletedItem-based path sets, a name binder and a table list definition to the base. For deleted
 * rows it builds three commands: a final delete for one row, a final delete for a whole list, and
 * an undelete. Every value shown in the grid is read through the row's DeletedItem. Those values
 * are the item's name, description and its deletion, modification and creation dates.
 */
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.UserMessagesEntity;
using System.Windows;
using Syretec.Client.ViewModel;
using Syretec.General.Collections;
using Syretec.Client.Resources;
using Syretec.Client.Composition;
using Syretec.Client.Command;
using Syretec.Client.Commands.CategoryCmd;

namespace Syretec.Client.EntityDisplayInfos;

    [ContainerRegistrationInfoClass()]
    internal class DEL_CategoryDisplayInfo : EntityDisplayInfoDel, IDEL_CategoryDisplayInfo
    {     
        public static readonly string ENTITY_NAME = DEL_Category.ENTITY_NAME;
        /// <summary>
        /// The invariant culture keeps the textual id the same whatever the current culture is.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DEL_Category.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public const double WIDTH_DESC_COLUMN = 100;

        [ContainerRegisterMethod()]
        public static void Register(IGenericContainer c)
        {
            c.RegisterEntityDisplayInfo<IDEL_CategoryDisplayInfo, DEL_CategoryDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// Unlike CategoryDisplayInfo, this class passes two contract names straight to the base
        /// constructor. The grid info fills both grid slots of the single flavor-0 list definition.
        /// </summary>
        public DEL_CategoryDisplayInfo()
            : base(ENTITY_NAME, "11520", "11521", DocMgmtEntityIconDefs.DEL_Category, DocMgmtEntityIconDefs.DEL_Category, new Entity_DEL_Category(), new Entity_DEL_Category(), defaultOpenPathes, defaultListPathes, binderName, new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IDEL_CategoryViewModel), 0, gridInfo, gridInfo)))
        { }

        /// <summary>
        /// Every flavor gets the same list contract. This is also the recycle-bin contract of
        /// CategoryDisplayInfo.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "11530";
        }

        /// <summary>
        /// Delete here builds DeleteFinal rather than the Delete command that CategoryDisplayInfo
        /// uses for live categories.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        {
            return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);            
        }
        
        /// <summary>
        /// DeleteFinalAll works on a whole list source and comes back as a server command, not an
        /// entity command.
        /// </summary>
        protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath)
        {
            return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
        }

        /// <summary>
        /// The path identifies the deleted row inside the view model that the restore works on.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath)
        {
            return new Undelete(viewModel, entitySource, viewModelEntityPath);
        }

        /// <summary>
        /// Binds the deleted item's item name, as the name column shows it.
        /// </summary>
        private static readonly GenericPropertyBinder<IDEL_CategoryViewModel, string> binderName = new GenericPropertyBinder<IDEL_CategoryViewModel, string>(vm => vm.DeletedItem.ItemName);

        /// <summary>
        /// Builds five columns, all read from DeletedItem: name, then description with
        /// WIDTH_DESC_COLUMN, then the deletion, modification and creation dates, each
        /// left-aligned.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            var nameColumn = new StringGridViewColumnDefinition<IDEL_CategoryViewModel>(new Property_Name(), c => c.DeletedItem.ItemName);
            var descColumn = new StringGridViewColumnDefinition<IDEL_CategoryViewModel>(new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
            var dateDeleteColumn = new NumericGridViewColumnDefinition<IDEL_CategoryViewModel, DateTime>(new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete, HorizontalAlignment.Left);
            var dateModifyColumn = new NumericGridViewColumnDefinition<IDEL_CategoryViewModel, DateTime>(new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, HorizontalAlignment.Left);
            var dateCreateColumn = new NumericGridViewColumnDefinition<IDEL_CategoryViewModel, DateTime>(new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, HorizontalAlignment.Left);

            // Rows sort by deletion date. With the ?. operator, a row whose DeletedItem is null
            // sorts with a null key instead of throwing, whereas the column getters above
            // dereference DeletedItem directly.
            var comparer = new DefaultPropertyComparer<IDEL_CategoryViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

            // Reads the name and description values with the same null-tolerant access.
            var propertyValueSelector = new ViewModelPropertyValueSelector<IDEL_CategoryViewModel>(c => c.DeletedItem?.ItemName, c => c.DeletedItem?.ItemDescriptionPlain);

            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comparer, propertyValueSelector, new IGridViewColumnConfigurationInfo[] { new StringGridViewColumnConfigurationInfo(nameColumn, true), new StringGridViewColumnConfigurationInfo(descColumn, true, WIDTH_DESC_COLUMN), new NumericGridViewColumnConfigurationInfo(dateDeleteColumn, true), new NumericGridViewColumnConfigurationInfo(dateModifyColumn, true), new NumericGridViewColumnConfigurationInfo(dateCreateColumn, true) });
        }

        /// <summary>
        /// Initialized after binderName and before the path sets; the factory uses none of those
        /// later fields.
        /// </summary>
        private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Both path sets name DeletedItem, which is the member every binder, column and comparer
        /// in this class reads from.
        /// </summary>
        private static readonly EntityPathes<DEL_CategoryPath> defaultOpenPathes = new EntityPathes<DEL_CategoryPath>(
            p => p.DeletedItem);

        private static readonly EntityPathes<DEL_CategoryPath> defaultListPathes = new EntityPathes<DEL_CategoryPath>(
            p => p.DeletedItem);
    }
