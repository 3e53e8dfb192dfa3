/*
 * Registers a plain table of StorageLocationFile rows under form 12100, shown in
 * SCEntityTableViewer and loaded with the ByStorageLocationID query. The constructor's check
 * admits only positive parent IDs, so 0 or -1 fails and 15 passes; a 0 is passed to the base
 * beside it. NewCommandProvider hands the list view model and ViewFlavor to the nested provider,
 * which adds only the standard table-viewer commands. The file-open command comes from the
 * collector used by the view control, not from this table.
 */
using System;

using Syretec.Client.Controls;
using Syretec.Client.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.DocMgmt.Client;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Utilities;

namespace Syretec.Client.ViewFactories.StorageLocationFileVF.SimpleControl
{

	using VM_Type = EntityViewModels.StorageLocationFileViewModel;
	using VMF_Type = EntityViewModels.StorageLocationFileViewModelFactory;

	using Ctrl_Type = Controls.SCEntityTableViewer;
	using VMI_Type = IStorageLocationFileViewModel;
	using View_Type = View.IStorageLocationFileDisplayInfo;
	using ViewPK_Type = System.Int64;

	/// <summary>
	/// A simple table list of the StorageLocationFile.
	/// </summary>
	[ContainerRegistrationInfoClass]
	class TableViewer
		: EntityTableControlViewFactory<VM_Type, VMF_Type, VMI_Type, View_Type, ViewPK_Type>
	{
		/// <summary>
		/// Form key used in Register.
		/// </summary>
		public const string FORM_ID = "12100";

		/// <summary>
		/// Links the control type and this factory to FORM_ID in the container.
		/// </summary>
		[ContainerRegisterMethod]
		static public void Register(IGenericRegistrationContainer c)
		{
			// Controls
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Ctrl_Type, TableViewer>(c, FORM_ID);
		}


		// Constructor.
		//----------------------------------------------
		public TableViewer()
			: base(UIDataDocMgmt.DocMgmtEntityModel.StorageLocationFile.QueryTypes.ByStorageLocationID, 0,
				   parentID => parentID > 0)
		{
		}

		/// <summary>
		/// The list view model comes from the base factory; ViewFlavor is forwarded unchanged.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<VM_Type, VMF_Type, VMI_Type, ViewPK_Type> viewModel)
		{
			return new CommandProvider(viewModel, ViewFlavor);
		}

		/// *******************************************************************************************************
		/// CommandProvider
		/// *******************************************************************************************************
		class CommandProvider : AppCmdProviderEntityTableViewer<VMI_Type, View_Type>
		{
			public CommandProvider(IDatabaseControlViewModelEntityList<VMI_Type> viewModel, int viewFlavor) :
				base(viewModel, viewFlavor)
			{
			}

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Only the base commands are added; table-specific commands would go after this
				// call.
				base.AddAllCommands(evt);
			}
		}
	}
}
