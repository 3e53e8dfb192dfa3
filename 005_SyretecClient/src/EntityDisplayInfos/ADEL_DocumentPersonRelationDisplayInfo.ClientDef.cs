/*
 * Describes how deleted document-to-person relation records are shown and acted on in the client.
 * It registers the class under the entity's name and id, and defines a five-column table list
 * sorted by delete date. It also sets the default open and list paths, and the commands for final
 * delete, delete-all and undelete. The static fields are built once, in declaration order, and the
 * parameterless constructor hands them to the EntityDisplayInfoDel base. Every column, the name
 * binder and the sort key read through the view model's DeletedItem.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.CommandProcessing.RemoteCommands;
using Syretec.Client.Commands.DocumentPerRelationCmd;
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
	internal class DEL_DocumentPersonRelationDisplayInfo : EntityDisplayInfoDel, IDEL_DocumentPersonRelationDisplayInfo
	{
		public static readonly string ENTITY_NAME = DEL_DocumentPersonRelation.ENTITY_NAME;
		/// <summary>
		/// The numeric id is formatted with the invariant culture, so the registration key does not
		/// change with the user's regional settings.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = DEL_DocumentPersonRelation.ENTITY_NAME_ID.ToString (CultureInfo.InvariantCulture);
		
		#region Register		
		[ContainerRegisterMethod]
		public static void Register (IGenericContainer c)
		{
			// Registers this class as the implementation of its interface, passing the entity name
			// and the invariant id string as keys.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocumentPersonRelationDisplayInfo, DEL_DocumentPersonRelationDisplayInfo> (c, ENTITY_NAME, ENTITY_NAME_ID);
		}
		#endregion Register

		#region List Binding
		/// <summary>
		/// Binds the item name of the removed item, which the base class uses as its name binder.
		/// </summary>
		private static readonly Binders.GenericPropertyBinder<IDEL_DocumentPersonRelationViewModel, string> binderName =
			new Binders.GenericPropertyBinder<IDEL_DocumentPersonRelationViewModel, string> (vm => vm.DeletedItem.ItemName);


		/// <summary>
		/// Because this is a public const, its value is copied into every assembly that reads it,
		/// so a changed width reaches those assemblies only after they are recompiled. Here it sets
		/// only the description column's width.
		/// </summary>
		public const double WIDTH_DESC_COLUMN = 100;
		
		private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo ()
		{
			StringGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel> Name_ColDef =
				new StringGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel> (new Property_Name (), c => c.DeletedItem.ItemName);
			StringGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel> Desc_ColDef =
				new StringGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel> (new Property_Description (), vm => vm.DeletedItem.ItemDescriptionPlain);
			NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> Date_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> (new DeletedItem_ItemDateDelete (), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> DateModify_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> (new Property_DateModify (), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
			NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> DateCreate_ColDef =
				new NumericGridViewColumnDefinition<IDEL_DocumentPersonRelationViewModel, DateTime> (new Property_DateCreate (), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);
			// The column getters above dereference DeletedItem directly. This sort key and the
			// value selector below use ?. instead, so a view model whose DeletedItem is null
			// yields null here rather than a NullReferenceException.
			DefaultPropertyComparer<IDEL_DocumentPersonRelationViewModel, DateTime?> sortComparer =
				new DefaultPropertyComparer<IDEL_DocumentPersonRelationViewModel, DateTime?> (c => c.DeletedItem?.ItemDateDelete);
			return new EntityGridListViewModeInfo (StandardListViewModeDescriptor.Table, sortComparer,
				new ViewModel.ViewModelPropertyValueSelector<IDEL_DocumentPersonRelationViewModel> (
					c => c.DeletedItem?.ItemName,
					c => c.DeletedItem?.ItemDescriptionPlain),
				new StringGridViewColumnConfigurationInfo (Name_ColDef, true),
				new StringGridViewColumnConfigurationInfo (Desc_ColDef, true, WIDTH_DESC_COLUMN),
				new NumericGridViewColumnConfigurationInfo (Date_ColDef, true), 
				new NumericGridViewColumnConfigurationInfo (DateModify_ColDef, true), 
				new NumericGridViewColumnConfigurationInfo (DateCreate_ColDef, true)
			);

		}

		private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo ();
		private static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentPersonRelationPath> defaultOpenPathes =
			new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentPersonRelationPath> (p=>p.DeletedItem);
		private static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentPersonRelationPath> defaultListPathes =
			new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DEL_DocumentPersonRelationPath> (p=>p.DeletedItem);
		#endregion List Binding

		#region Logic

		/// <summary>
		/// The same icon is passed twice, and two separate instances of the same message entity
		/// fill the two message slots. The list definition uses flavor 0 and passes gridInfo for
		/// both of its grid arguments.
		/// </summary>
		public DEL_DocumentPersonRelationDisplayInfo () : base (DEL_DocumentPersonRelationDisplayInfo.ENTITY_NAME,
				"10620", "10621", DocMgmtEntityIconDefs.DEL_DocumentPersonRelation,
				DocMgmtEntityIconDefs.DEL_DocumentPersonRelation,
				new General.UserMessagesEntity.Entity_DEL_DocumentPersonRelation (),
				new General.UserMessagesEntity.Entity_DEL_DocumentPersonRelation (),
				DEL_DocumentPersonRelationDisplayInfo.defaultOpenPathes,
				DEL_DocumentPersonRelationDisplayInfo.defaultListPathes,
				DEL_DocumentPersonRelationDisplayInfo.binderName,
				new ListViewDefinitionSet (new ListViewDefinitionInfo (typeof (IDEL_DocumentPersonRelationViewModel),0, gridInfo, gridInfo)))
		{
		}
		
		/// <summary>
		/// The flavor argument is ignored, so every flavor maps to the same list view contract
		/// name.
		/// </summary>
		protected override string GetList_ViewContractName (int flavor)
		{
			return "10630";
		}
		
		/// <summary>
		/// Only constructs the final-delete command for a single entity, forwarding all four
		/// arguments unchanged; nothing is run here.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_DeleteInternal (IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
		{
			return new Commands.DocumentPerRelationCmd.DeleteFinal (viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
		}
		
		/// <summary>
		/// Builds the list-wide variant, which takes a list source and path instead of one entity
		/// and has no close-view flag.
		/// </summary>
		protected override IAppCmdServer CreateCmd_DeleteAllInternal (IViewModel viewModel, object entityListSource, string entityListSourcePath)
		{
			return new Commands.DocumentPerRelationCmd.DeleteFinalAll (viewModel, entityListSource, entityListSourcePath);
		}
		
		/// <summary>
		/// Builds the undelete command for one entity, passing the view model's entity path through
		/// as its path argument.
		/// </summary>
		protected override IAppCmdEntity CreateCmd_UndeleteInternal (IViewModel viewModel, object entitySource, string viewModelEntityPath)
		{
			return new Commands.DocumentPerRelationCmd.Undelete (viewModel, entitySource, viewModelEntityPath);
		}
		#endregion Logic
	}
}
