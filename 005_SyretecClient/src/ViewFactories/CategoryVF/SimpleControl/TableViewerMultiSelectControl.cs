/*
 * Registers a category table with multi-select as a simple control under key "11504", pairing the
 * SCEntityTableViewer control with this factory. The constructor gives the base factory the
 * all-categories query type and 0. NewCommandProvider wraps the multi-select view model in the
 * nested CommandProvider and passes along the factory's ViewFlavor. The provider keeps the base
 * table-viewer commands but supplies no create-new navigation command.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation; 
using Syretec.Client.CommandContainer; 
using Syretec.Client.Validation; 
using Syretec.Client.View; 
using Syretec.Client.Command.Standard; 
using Syretec.Client.Commands; 
using Syretec.Client.ViewModel; 
using Syretec.Client.Controls;
using Syretec.Client.Resources; 
using Syretec.Database.Model.Path; 
using Syretec.General.Trace; 
using Syretec.General.Messages; 
using Syretec.General.Data; 
using Syretec.Composition; 
using Syretec.Database.Model.Query; 
using Syretec.Database.Model.Reflection;
using Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{/////////////////////////////////////////////////////////////////////////////////////////////////
	[ContainerRegistrationInfoClass]
	internal class TableViewerMultiSelectControl 
		: EntityTableAllMultiSelectControlViewFactory<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel,ICategoryDisplayInfo>
	{
		/// <summary>
		/// Key that Register passes to the simple-control helper.
		/// </summary>
		public const string FORM_ID="11504";
		//-------------------------------------------------------------------------------------------
        [ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// This uses the simple-control registration, which also names the control type to pair
			// with this factory.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer
                ,TableViewerMultiSelectControl>(c,FORM_ID);
		}
		//-------------------------------------------------------------------------------------------
		class CommandProvider 
			: AppCmdProviderEntityTableViewerBase<ICategoryViewModel,ICategoryDisplayInfo>
		{
            /// <summary>
            /// The view flavor is passed through so the base provider builds its commands for the
            /// same flavor as the factory.
            /// </summary>
            public CommandProvider(IDatabaseControlViewModelEntityList<ICategoryViewModel> viewModel, int viewFlavor)
				:base(viewModel, viewFlavor)
			{
			}

			/// <summary>
			/// Returns null whatever the viewFlavour value is.
			/// </summary>
			protected override IAppCmd CreateCommandNavNew(int viewFlavour)
			{
				// disabled for multi select sub control
				return null;	
			}
		}
		//-------------------------------------------------------------------------------------------
		public TableViewerMultiSelectControl()
            :base(UIDataDocMgmt.DocMgmtEntityModel.Category.AllQuery.QueryType, 0)
		{
		}

        /// <summary>
        /// ViewFlavor comes from the factory, so the provider and the factory work with the same
        /// flavor; evt is not used.
        /// </summary>
        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
            DatabaseControlViewModelEntityListMultiSelectBase<CategoryViewModel, ICategoryViewModel, NoData> viewModel)
        {
            return new CommandProvider(viewModel, ViewFlavor);
        }
    }/////////////////////////////////////////////////////////////////////////////////////////////////
}
