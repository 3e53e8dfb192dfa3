/*
 * Provides a multi-select table of StorageLocation_FileType entries, shown in an
 * SCEntityTableViewer under form 12305. The constructor passes the base factory the
 * ByStorageLocationID query, a 0, and a check on the parent key that is true only for positive
 * values: 0 gives false and 7 gives true. Register adds the factory to the container. When the
 * base asks for commands, NewCommandProvider builds the nested provider, which keeps the standard
 * table-viewer command set.
 */
using System;

using Syretec.Client.Controls;
using Syretec.Client.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.Commands;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.DocMgmt.Client;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.Client.EntityViewModels;
using Syretec.DocMgmt.Client.Controls;
using Syretec.DocMgmt.Com.Base;
using Syretec.General.General;

namespace Syretec.Client.ViewFactories.StorageLocationFileTypeVF.SimpleControl
{

	using VM_Type = EntityViewModels.StorageLocation_FileTypeViewModel;
	using VMF_Type = EntityViewModels.StorageLocation_FileTypeViewModelFactory;

	using Ctrl_Type = SCEntityTableViewer;
	using VMI_Type = IStorageLocation_FileTypeViewModel;
	using View_Type = View.IStorageLocation_FileTypeDisplayInfo;
	using ViewPK_Type = System.Int64;

	/// **************************************************************************************
	/// StorageLocation_FileType list with multiple selection
	/// **************************************************************************************

	[ContainerRegistrationInfoClass]
	class ListMultiSelectByStorageLocation
		: EntityTableMultiSelectControlViewFactory<VM_Type, VMF_Type, VMI_Type, View_Type, ViewPK_Type>
	{
		/// <summary>
		/// Form key handed to the registration helper in Register.
		/// </summary>
		public const string FORM_ID = "12305";

		/// <summary>
		/// The container calls this method; the helper ties the SCEntityTableViewer control type to
		/// this factory under FORM_ID.
		/// </summary>
		[ContainerRegisterMethod]
		static public void Register(IGenericRegistrationContainer c)
		{
			// Controls
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Ctrl_Type, 
										       ListMultiSelectByStorageLocation>(c, FORM_ID);
		}
				

		// Constructor.
		//----------------------------------------------
		public ListMultiSelectByStorageLocation()
			: base(UIDataDocMgmt.DocMgmtEntityModel.StorageLocation_FileType.QueryTypes.ByStorageLocationID, 0,
				   parentPK => parentPK > 0)
		{
		}

		/// <summary>
		/// Receives the multi-select view model from the base factory and hands it, with the
		/// current ViewFlavor, to the nested provider.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityListMultiSelectBase<VM_Type, VMI_Type, ViewPK_Type> viewModel)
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

			/// <summary>
			/// Adds only the commands of the base table viewer; commands specific to this list
			/// would go after the base call.
			/// </summary>
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);
			}
		}
	}
}
