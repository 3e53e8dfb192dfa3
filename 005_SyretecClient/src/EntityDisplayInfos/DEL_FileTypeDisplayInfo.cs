/*
 * Tells the client how deleted keyword entries appear. It passes text keys, icons, two entity
 * instances, open and list paths, a name binder and one table list definition to
 * EntityDisplayInfoDel. Register adds the class to the container. The three overrides turn delete,
 * delete-all and undelete into the command classes used for the file-type entity. The binder, grid
 * layout and paths are static fields built once, so every instance shares them.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.FileTypeCmd;
using Syretec.Client.Controls;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	class DEL_FileTypeDisplayInfo : EntityDisplayInfoDel, IDEL_FileTypeDisplayInfo
	{
		
		/// <summary>
		/// Static initializers have run before this constructor executes, so the static binder,
		/// paths and grid info passed here are set. gridInfo fills both view-mode slots of the one
		/// list definition, so both use the same table layout.
		/// </summary>
		public DEL_FileTypeDisplayInfo()
			: base(
					ENTITY_NAME,
					"11620",
					"11621",
					DocMgmtEntityIconDefs.DEL_FileType,
					DocMgmtEntityIconDefs.DEL_FileType,
					new Entity_DEL_FileType(),
					new Entity_DEL_FileType(),
					defaultOpenPathes,
					defaultListPathes,
					binderName,
					new ListViewDefinitionSet(
						new ListViewDefinitionInfo(
							typeof(IDEL_FileTypeViewModel),
							0,
							gridInfo,
							gridInfo
						)
					)
				)
		{
		}
		
		[ContainerRegisterMethod]
		public static void Register(IGenericContainer c)
		{
			// The container entry is keyed by ENTITY_NAME and ENTITY_NAME_ID. Both come from
			// DEL_FileType and are set during type initialization, which finishes before this
			// static method runs.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_FileTypeDisplayInfo, DEL_FileTypeDisplayInfo>(
				c,
				ENTITY_NAME,
				ENTITY_NAME_ID
			);
		}
		
		protected override string GetList_ViewContractName(int flavor)
		{
			// The flavor argument is ignored, so every flavor resolves to the same contract name.
			return "11630";
		}
		
		protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		{
			// Deleting an entry here produces a DeleteFinal command, and all caller arguments pass
			// through unchanged.
			return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
		}
		
		protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath)
		{
			return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
		}
		
		protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath)
		{
			return new Undelete(viewModel, entitySource, viewModelEntityPath);
		}
		
		public static readonly string ENTITY_NAME = DEL_FileType.ENTITY_NAME;
		
		/// <summary>
		/// Formatting with the invariant culture keeps the id text the same whatever culture the
		/// client runs under.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = DEL_FileType.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
		
		/// <summary>
		/// The display name comes from the deleted item's own item name, not from this wrapper
		/// type.
		/// </summary>
		private static readonly GenericPropertyBinder<IDEL_FileTypeViewModel, string> binderName
			= new GenericPropertyBinder<IDEL_FileTypeViewModel, string>(vm => vm.DeletedItem.ItemName);
		
		/// <summary>
		/// Built once during type initialization. The builder reads only the constant
		/// WIDTH_DESC_COLUMN, so the field order above and below does not affect the result.
		/// </summary>
		private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();
		
		public const double WIDTH_DESC_COLUMN = 100;
		
		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Five columns, in display order: name, plain description, then the deletion,
			// modification and creation dates. Each reads its value from the view model's
			// DeletedItem.
			var columnDef1 =
				new StringGridViewColumnDefinition<IDEL_FileTypeViewModel>(
					new Property_Name(),
					c => c.DeletedItem.ItemName
				);

			var columnDef2 =
				new StringGridViewColumnDefinition<IDEL_FileTypeViewModel>(
					new Property_Description(),
					vm => vm.DeletedItem.ItemDescriptionPlain
				);

			var columnDef3 =
				new NumericGridViewColumnDefinition<IDEL_FileTypeViewModel, DateTime>(
					new DeletedItem_ItemDateDelete(),
					vm => vm.DeletedItem.ItemDateDelete,
					HorizontalAlignment.Left
			   );

			var columnDef4 =
				new NumericGridViewColumnDefinition<IDEL_FileTypeViewModel, DateTime>(
					new Property_DateModify(),
					vm => vm.DeletedItem.ItemDateModify,
					HorizontalAlignment.Left
			   );

			var columnDef5 =
				new NumericGridViewColumnDefinition<IDEL_FileTypeViewModel, DateTime>(
					new Property_DateCreate(),
					vm => vm.DeletedItem.ItemDateCreate,
					HorizontalAlignment.Left
			   );

			// The default ordering key is the deletion date. The ?. operator yields null when
			// DeletedItem is missing, which is why the key type is DateTime? rather than DateTime.
			var defaultComparer =
				new DefaultPropertyComparer
				<
					IDEL_FileTypeViewModel,
					DateTime?
				>((c) =>
					c.DeletedItem?.ItemDateDelete
				);

			// Name and plain description are the values offered for sorting, and each yields null
			// for a view model without a DeletedItem.
			var valueSelectorForSorting =
				new ViewModelPropertyValueSelector<IDEL_FileTypeViewModel>(
					c => c.DeletedItem?.ItemName,
					c => c.DeletedItem?.ItemDescriptionPlain
				);

			return new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table,
				defaultComparer,
				valueSelectorForSorting,
				new IGridViewColumnConfigurationInfo[]
				{
					new StringGridViewColumnConfigurationInfo(columnDef1, true, null),
					new StringGridViewColumnConfigurationInfo(columnDef2, true, WIDTH_DESC_COLUMN),
					new NumericGridViewColumnConfigurationInfo(columnDef3, true, null),
					new NumericGridViewColumnConfigurationInfo(columnDef4, true, null),
					new NumericGridViewColumnConfigurationInfo(columnDef5, true, null),
				}
			);
		}
	
		/// <summary>
		/// The open and list paths both select DeletedItem, so the same related data is requested
		/// whether an entry is opened or listed. They are still two separate instances.
		/// </summary>
		private static readonly EntityPathes<
				Syretec.Database.Model.Path.PathEntities.DEL_FileTypePath
			>
			defaultOpenPathes
				= new EntityPathes
					<
						Syretec.Database.Model.Path.PathEntities.DEL_FileTypePath
					>(
						p => p.DeletedItem
					);
		
		private static readonly EntityPathes<
				Syretec.Database.Model.Path.PathEntities.DEL_FileTypePath
			>
			defaultListPathes
				= new EntityPathes
					<
						Syretec.Database.Model.Path.PathEntities.DEL_FileTypePath
					>(
						p => p.DeletedItem
					);
	}
}
