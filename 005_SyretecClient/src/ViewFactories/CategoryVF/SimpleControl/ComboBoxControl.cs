/*
 * Registers a combo-box simple control that lists every category and supplies its commands. The
 * container finds this class through its registration attributes and calls Register, which ties
 * the SCEntityComboBox control type to form ID 11500. The base factory builds a list view model
 * from the all-categories query. It then asks NewCommandProvider for a provider whose
 * navigation-list command is the category navigation tree.
 */
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.Client.Command;
using Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{

	[ContainerRegistrationInfoClass]
    internal class ComboBoxControl : EntityComboAllControlViewFactory<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, ICategoryDisplayInfo>
    {
		public const string FORM_ID = "11500";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(FORM_ID);

		/// <summary>
		/// Passes the all-categories query type, a 0 argument and a selector that reads each
		/// category's Name to the combo-box base factory.
		/// </summary>
		public ComboBoxControl() : base(UIDataDocMgmt.DocMgmtEntityModel.Category.AllQuery.QueryType, 0, c => c.Name) { }


		/***************************************************************************/

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		private class CommandProvider : AppCmdProviderEntityComboBoxBase<IViewModel, ICategoryDisplayInfo>
		{
			public CommandProvider(IViewModel viewModel) : base(viewModel, 0) { }

			/// <summary>
			/// Ignores viewFlavour and returns the display info's navigation-tree command for the
			/// given view model.
			/// </summary>
			protected override IAppCmd CreateCommandNavList(IViewModel viewModel, int viewFlavour)
			{
				return DisplayInfo.CreateCmd_NavTree(viewModel);
			}
		}
	}
}
