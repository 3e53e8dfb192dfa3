/*
 * Tells the client how deleted organization-location relation records are shown and acted on. The
 * class registers itself with the container under the entity name and its id, and defines a
 * five-column table listing, load paths and three commands. Every displayed value is read through
 * the view model's DeletedItem, and both load paths name only DeletedItem. All view definitions
 * are static, built once when the type initializes, and handed to the base class by the
 * constructor. The three command factory overrides only forward their arguments to command
 * constructors.
 */
using System;
using System.Globalization;
using Syretec.Database.Entities;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.Commands.OrganizationLocRelationCmd;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.Resources;
using System.Windows;
using Syretec.General.Collections;

namespace Syretec.Client.EntityDisplayInfos
{
	/// <summary>
	/// Display definition for the DEL_OrganizationLocationRelation entity, exposed through
	/// IDEL_OrganizationLocationRelationDisplayInfo.
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class DEL_OrganizationLocationRelationDisplayInfo : EntityDisplayInfoDel, IDEL_OrganizationLocationRelationDisplayInfo
	{
		/// <summary>
		/// Fixed width given only to the description column; the other four column configurations
		/// pass null in that place.
		/// </summary>
		public const double WIDTH_DESC_COLUMN = 100.0;

		[ContainerRegisterMethod]
		public static void Register(IGenericContainer c)
		{
			// Maps the interface to this class, keyed by both the entity name and the string id;
			// by the time Register runs, the type's static initializers have set both strings.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_OrganizationLocationRelationDisplayInfo, DEL_OrganizationLocationRelationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}

		public static readonly string ENTITY_NAME = DEL_OrganizationLocationRelation.ENTITY_NAME;
		/// <summary>
		/// Formatted with the invariant culture so that the registration key does not change with
		/// the machine's current culture.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = DEL_OrganizationLocationRelation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		#region View UI Definitions (StandardListViewMode)

		// Binder
		private static readonly GenericPropertyBinder<IDEL_OrganizationLocationRelationViewModel, string> binderName = new GenericPropertyBinder<IDEL_OrganizationLocationRelationViewModel, string>(vm => vm.DeletedItem.ItemName);

		/// <summary>
		/// Static initializers run in textual order, so this one runs after binderName and before
		/// the path fields. CreateEntityGridListViewModeInfo reads only the constant
		/// WIDTH_DESC_COLUMN, so it needs no field declared further down.
		/// </summary>
		private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
		{
			// ReSharper disable EntityNameStringLiteral
			StringGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel> columnName = new StringGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel>(new Property_Name(), c => c.DeletedItem.ItemName);
			StringGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel> columnDescription = new StringGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel>(new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
			// The ! only silences the nullable warning. Like the other column getters, this one
			// reads through DeletedItem without a null check.
			NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime> columnDateDelete = new NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime>(new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem!.ItemDateDelete, HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime> columnField1 = new NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime>(new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime> columnField2 = new NumericGridViewColumnDefinition<IDEL_OrganizationLocationRelationViewModel, DateTime>(new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, HorizontalAlignment.Left);
			// ReSharper restore EntityNameStringLiteral

			DefaultPropertyComparer<IDEL_OrganizationLocationRelationViewModel, DateTime?> comparer = new DefaultPropertyComparer<IDEL_OrganizationLocationRelationViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

			// The comparer above orders rows by ItemDateDelete, and this selector supplies name
			// and plain description. Because both use ?., a row with a null DeletedItem gives null
			// here instead of throwing.
			ViewModelPropertyValueSelector<IDEL_OrganizationLocationRelationViewModel> sortedPropertySelector = new ViewModelPropertyValueSelector<IDEL_OrganizationLocationRelationViewModel>(
				c => c.DeletedItem?.ItemName,
				c => c.DeletedItem?.ItemDescriptionPlain);

			// Columns appear in array order: name, description, delete date, modify date, create
			// date. Every column passes true, and the three date definitions set left alignment.
			return new EntityGridListViewModeInfo(
				StandardListViewModeDescriptor.Table, comparer, sortedPropertySelector,
				new IGridViewColumnConfigurationInfo[]
				{
					new StringGridViewColumnConfigurationInfo(columnName, true, null),
					new StringGridViewColumnConfigurationInfo(columnDescription, true, WIDTH_DESC_COLUMN),
					new NumericGridViewColumnConfigurationInfo(columnDateDelete, true, null),
					new NumericGridViewColumnConfigurationInfo(columnField1, true, null),
					new NumericGridViewColumnConfigurationInfo(columnField2, true, null),
				});
		}

		#endregion View UI Definitions (StandardListViewMode)

		#region Path and binder definitions

		/// <summary>
		/// Opening a single record loads only the DeletedItem path.
		/// </summary>
		private static readonly EntityPathes<DEL_OrganizationLocationRelationPath> defaultOpenPathes = new EntityPathes<DEL_OrganizationLocationRelationPath>(
	p => p.DeletedItem);

		/// <summary>
		/// List loading uses the same single DeletedItem path as opening.
		/// </summary>
		private static readonly EntityPathes<DEL_OrganizationLocationRelationPath> defaultListPathes = new EntityPathes<DEL_OrganizationLocationRelationPath>(
	// ReSharper disable once RedundantArgumentDefaultValue
	p => p.DeletedItem);

		#endregion Path and binder definitions

		/// <summary>
		/// Each string code and the icon fill two base slots. Two separate
		/// Entity_DEL_OrganizationLocationRelation instances are created, and the one gridInfo
		/// instance fills both grid slots of the single list definition at index 0.
		/// </summary>
		public DEL_OrganizationLocationRelationDisplayInfo() : base(
			ENTITY_NAME, "10820", "10821",
			DocMgmtEntityIconDefs.DEL_OrganizationLocationRelation, DocMgmtEntityIconDefs.DEL_OrganizationLocationRelation,
			new Entity_DEL_OrganizationLocationRelation(), new Entity_DEL_OrganizationLocationRelation(),
			defaultOpenPathes,
			defaultListPathes,
			binderName, new ListViewDefinitionSet(
				new ListViewDefinitionInfo(typeof(IDEL_OrganizationLocationRelationViewModel), 0, gridInfo, gridInfo)))
		{
		}

		#region Command Factory

		/// <summary>
		/// The flavor argument is ignored, so every flavor gets the same contract name.
		/// </summary>
		protected override string GetList_ViewContractName(int flavor) => "10830";

		/// <summary>
		/// Passes all four arguments to DeleteFinal unchanged; nothing here checks viewModel for
		/// null, hence the CA1062 suppression.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object? entitySource, string? entitySourcePath, bool closeViewOnSuccess)
		{
#pragma warning disable CA1062 // Validate arguments of public methods
			return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
#pragma warning restore CA1062 // Validate arguments of public methods
		}

		/// <summary>
		/// Builds the list-wide command from the list source and its path, passing them on without
		/// any check.
		/// </summary>
		protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath)
		{
#pragma warning disable CA1062 // Validate arguments of public methods
			return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
#pragma warning restore CA1062 // Validate arguments of public methods
		}

		/// <summary>
		/// Undelete receives the view model's entity path, whereas the delete command receives a
		/// source path.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object? entitySource, string viewModelEntityPath)
		{
#pragma warning disable CA1062 // Validate arguments of public methods
			return new Undelete(viewModel, entitySource, viewModelEntityPath);
#pragma warning restore CA1062 // Validate arguments of public methods
		}

		#endregion Command Factory
	}
}
