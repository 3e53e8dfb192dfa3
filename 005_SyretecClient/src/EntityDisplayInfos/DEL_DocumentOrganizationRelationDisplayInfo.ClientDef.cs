/*
 * Configures the client display of deleted document-to-organization relation records. It registers
 * the class with the container and builds a table list of name, description and three date
 * columns, ordered by delete date. It also fixes DeletedItem as the only default path and supplies
 * factories for final delete, delete-all and undelete commands. Static members are initialized
 * once before the constructor forwards them, with labels, icons and message entities, to the
 * EntityDisplayInfoDel base class. The command factories create commands from this entity's own
 * command namespace.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.CommandProcessing.RemoteCommands;
using Syretec.Client.Commands.DocumentOrgRelationCmd;
using Syretec.Client.Command;
using Syretec.Client.Contracts;
using Syretec.Client.Controls;
using Syretec.Client.DependencyConfiguration;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	internal class DEL_DocumentOrganizationRelationDisplayInfo : EntityDisplayInfoDel, IDEL_DocumentOrganizationRelationDisplayInfo
	{
		public static readonly string ENTITY_NAME = DEL_DocumentOrganizationRelation.ENTITY_NAME;
		/// <summary>
		/// The id is turned into a string with the invariant culture so the same key results on
		/// every machine, whatever its locale.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = DEL_DocumentOrganizationRelation.ENTITY_NAME_ID.ToString (CultureInfo.InvariantCulture);
		
		#region Register		
		[ContainerRegisterMethod]
		public static void Register (IGenericContainer c)
		{
			// Registers this class against its interface in the given container, using the entity
			// name and the id string as keys.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocumentOrganizationRelationDisplayInfo, DEL_DocumentOrganizationRelationDisplayInfo> (c, ENTITY_NAME, ENTITY_NAME_ID);
		}
		#endregion Register

		#region List Binding
		/// <summary>
		/// Binds the item name of the removed item, which the base class receives as its name
		/// binder.
		/// </summary>
		private static readonly Binders.GenericPropertyBinder<IDEL_DocumentOrganizationRelationViewModel, string> binderName =
			new Binders.GenericPropertyBinder<IDEL_DocumentOrganizationRelationViewModel, string> (vm => vm.DeletedItem.ItemName);


		public const double WIDTH_DESC_COLUMN = 100;
		
		/// <summary>
		/// Creates the one table-mode description used for the list. All five column definitions
		/// read through DeletedItem, and the three date columns are left-aligned. The comparer
		/// orders rows by delete date, and the selector exposes name and plain description.
		/// </summary>
		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo ()
		{
			StringGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel> Name_ColDef =
				new StringGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel> (new Property_Name (), c => c.DeletedItem.ItemName);
			StringGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel> Desc_ColDef =
				new StringGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel> (new Property_Description (), vm => vm.DeletedItem.ItemDescriptionPlain);
			NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> Date_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> (new DeletedItem_ItemDateDelete (), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> DateModify_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> (new Property_DateModify (), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> DateCreate_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentOrganizationRelationViewModel, DateTime> (new Property_DateCreate (), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);
			DefaultPropertyComparer<IDEL_DocumentOrganizationRelationViewModel, DateTime?> sortComparer =
				new DefaultPropertyComparer<IDEL_DocumentOrganizationRelationViewModel, DateTime?> (c => c.DeletedItem?.ItemDateDelete);
			// Every column configuration gets true as its flag, and only the description column
			// adds an explicit width.
			return new EntityGridListViewModeInfo (StandardListViewModeDescriptor.Table, sortComparer,
				new ViewModel.ViewModelPropertyValueSelector<IDEL_DocumentOrganizationRelationViewModel> (
					c => c.DeletedItem?.ItemName,
					c => c.DeletedItem?.ItemDescriptionPlain),
				new StringGridViewColumnConfigurationInfo (Name_ColDef, true),
				new StringGridViewColumnConfigurationInfo (Desc_ColDef, true, WIDTH_DESC_COLUMN),
				new NumericGridViewColumnConfigurationInfo (Date_ColDef, true), 
				new NumericGridViewColumnConfigurationInfo (DateModify_ColDef, true), 
				new NumericGridViewColumnConfigurationInfo (DateCreate_ColDef, true)
			);

		}

		/// <summary>
		/// Static initializers run in textual order. This one depends only on the constant width,
		/// and it finishes before any instance constructor reads it.
		/// </summary>
		private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo ();
		/// <summary>
		/// The open and list path sets are distinct objects, but each contains only the DeletedItem
		/// path.
		/// </summary>
		private static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentOrganizationRelationPath> defaultOpenPathes =
			new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentOrganizationRelationPath> (p=>p.DeletedItem);
		private static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentOrganizationRelationPath> defaultListPathes =
			new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentOrganizationRelationPath> (p=>p.DeletedItem);
		#endregion List Binding

		#region Logic

		/// <summary>
		/// The icon is given twice, and two new message entity instances of the same type are
		/// created. The single list view definition pairs the view model type with flavor 0 and
		/// reuses gridInfo for both grid parameters.
		/// </summary>
		public DEL_DocumentOrganizationRelationDisplayInfo () : base (DEL_DocumentOrganizationRelationDisplayInfo.ENTITY_NAME,
				"10520", "10521", DocMgmtEntityIconDefs.DEL_DocumentOrganizationRelation,
				DocMgmtEntityIconDefs.DEL_DocumentOrganizationRelation,
				new General.UserMessagesEntity.Entity_DEL_DocumentOrganizationRelation (),
				new General.UserMessagesEntity.Entity_DEL_DocumentOrganizationRelation (),
				DEL_DocumentOrganizationRelationDisplayInfo.defaultOpenPathes,
				DEL_DocumentOrganizationRelationDisplayInfo.defaultListPathes,
				DEL_DocumentOrganizationRelationDisplayInfo.binderName,
				new ListViewDefinitionSet (new ListViewDefinitionInfo (typeof (IDEL_DocumentOrganizationRelationViewModel),0, gridInfo, gridInfo)))
		{
		}
		
		/// <summary>
		/// Returns one fixed contract name regardless of the flavor passed in.
		/// </summary>
		protected override string GetList_ViewContractName (int flavor)
		{
			return "10530";
		}
		
		/// <summary>
		/// Creates, without running it, the final-delete command for one entity with the caller's
		/// arguments.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_DeleteInternal (IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		{
			return new Commands.DocumentOrgRelationCmd.DeleteFinal (viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
		}
		
		/// <summary>
		/// Creates the delete-all counterpart from a list source and its path; unlike the
		/// single-entity version, it takes no close-view flag.
		/// </summary>
		protected override IAppCmdServer CreateCmd_DeleteAllInternal (IViewModel viewModel, object entityListSource, string entityListSourcePath)
		{
			return new Commands.DocumentOrgRelationCmd.DeleteFinalAll (viewModel, entityListSource, entityListSourcePath);
		}
		
		/// <summary>
		/// Creates the undelete command, forwarding the view model entity path as the command's
		/// path argument.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_UndeleteInternal (IViewModel viewModel, object entitySource, string viewModelEntityPath)
		{
			return new Commands.DocumentOrgRelationCmd.Undelete (viewModel, entitySource, viewModelEntityPath);
		}
		#endregion Logic
	}
}
