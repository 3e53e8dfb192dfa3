/*
 * Configures how deleted keyword entries are shown in the client. The constructor hands the base
 * class its text keys, icon, entity instances, load paths, name binder and a single table list
 * definition. Register places the class in the container under the keyword entity's name and id.
 * The command overrides route delete, delete-all and undelete to the keyword command classes. All
 * configuration lives in static fields built once and shared by every instance.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.KeyWordCmd;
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
	class DEL_KeyWordDisplayInfo : EntityDisplayInfoDel, IDEL_KeyWordDisplayInfo
	{
		
		/// <summary>
		/// By the time any instance is constructed, the static fields passed here already hold
		/// values. The same gridInfo fills both layout slots of the only list definition.
		/// </summary>
		public DEL_KeyWordDisplayInfo()
			: base(
					ENTITY_NAME,
					"11720",
					"11721",
					DocMgmtEntityIconDefs.DEL_KeyWord,
					DocMgmtEntityIconDefs.DEL_KeyWord,
					new Entity_DEL_KeyWord(),
					new Entity_DEL_KeyWord(),
					defaultOpenPathes,
					defaultListPathes,
					binderName,
					new ListViewDefinitionSet(
						new ListViewDefinitionInfo(
							typeof(IDEL_KeyWordViewModel),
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
			// The registration uses both the entity name and its numeric id text, and both are
			// taken from DEL_KeyWord.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_KeyWordDisplayInfo, DEL_KeyWordDisplayInfo>(
				c,
				ENTITY_NAME,
				ENTITY_NAME_ID
			);
		}
		
		protected override string GetList_ViewContractName(int flavor)
		{
			// The same contract name is returned for every flavor.
			return "11730";
		}
		
		protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		{
			// Delete on this list produces a DeleteFinal command with the caller's view model,
			// source, path and close flag.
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
		
		public static readonly string ENTITY_NAME = DEL_KeyWord.ENTITY_NAME;
		
		/// <summary>
		/// The invariant culture makes the id string independent of the current culture.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = DEL_KeyWord.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
		
		/// <summary>
		/// The name displayed for an entry is the deleted item's ItemName, reached through the view
		/// model.
		/// </summary>
		private static readonly GenericPropertyBinder<IDEL_KeyWordViewModel, string> binderName
			= new GenericPropertyBinder<IDEL_KeyWordViewModel, string>(vm => vm.DeletedItem.ItemName);
		
		/// <summary>
		/// Created once when the type initializes. It depends only on a constant, so declaration
		/// order does not matter.
		/// </summary>
		private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();
		
		public const double WIDTH_DESC_COLUMN = 100;
		
		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// Columns in order: name, plain description, deletion date, modification date,
			// creation date. The three dates are left aligned.
			var columnDef1 =
				new StringGridViewColumnDefinition<IDEL_KeyWordViewModel>(
					new Property_Name(),
					c => c.DeletedItem.ItemName
				);

			var columnDef2 =
				new StringGridViewColumnDefinition<IDEL_KeyWordViewModel>(
					new Property_Description(),
					vm => vm.DeletedItem.ItemDescriptionPlain
				);

			var columnDef3 =
				new NumericGridViewColumnDefinition<IDEL_KeyWordViewModel, DateTime>(
					new DeletedItem_ItemDateDelete(),
					vm => vm.DeletedItem.ItemDateDelete,
					HorizontalAlignment.Left
			   );

			var columnDef4 =
				new NumericGridViewColumnDefinition<IDEL_KeyWordViewModel, DateTime>(
					new Property_DateModify(),
					vm => vm.DeletedItem.ItemDateModify,
					HorizontalAlignment.Left
			   );

			var columnDef5 =
				new NumericGridViewColumnDefinition<IDEL_KeyWordViewModel, DateTime>(
					new Property_DateCreate(),
					vm => vm.DeletedItem.ItemDateCreate,
					HorizontalAlignment.Left
			   );

			// Lists default to ordering by deletion date. A missing DeletedItem gives a null key,
			// hence DateTime?.
			var defaultComparer =
				new DefaultPropertyComparer
				<
					IDEL_KeyWordViewModel,
					DateTime?
				>((c) =>
					c.DeletedItem?.ItemDateDelete
				);

			// Sorting values come from the name and plain description, and both become null when
			// DeletedItem is null.
			var valueSelectorForSorting =
				new ViewModelPropertyValueSelector<IDEL_KeyWordViewModel>(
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
		/// Opening and listing both load through the DeletedItem path, built as two equal but
		/// separate instances.
		/// </summary>
		private static readonly EntityPathes<
				Syretec.Database.Model.Path.PathEntities.DEL_KeyWordPath
			>
			defaultOpenPathes
				= new EntityPathes
					<
						Syretec.Database.Model.Path.PathEntities.DEL_KeyWordPath
					>(
						p => p.DeletedItem
					);
		
		private static readonly EntityPathes<
				Syretec.Database.Model.Path.PathEntities.DEL_KeyWordPath
			>
			defaultListPathes
				= new EntityPathes
					<
						Syretec.Database.Model.Path.PathEntities.DEL_KeyWordPath
					>(
						p => p.DeletedItem
					);
	}
}
