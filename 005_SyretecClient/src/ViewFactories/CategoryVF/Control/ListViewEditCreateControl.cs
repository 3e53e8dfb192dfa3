/*
 * Registers the category list view with edit and create support under key "11500" and supplies its
 * commands. The container calls Register, which passes this factory type and FORM_ID to the client
 * helper. When the view is built, the base factory calls NewCommandProvider with the list view
 * model, and the nested CommandProvider builds its commands from that model in three layers: the
 * base provider's commands, those gathered by a CommandCollectorEntityList, and a recycle-bin
 * navigation command from the display info.
 */
using System;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation; 
using Syretec.Client.CommandContainer; 
using Syretec.Client.Validation; 
using Syretec.Client.View; 
using Syretec.Client.Command.Standard; 
using Syretec.Client.Commands; 
using Syretec.Client.Commands.CategoryCmd; 
using Syretec.Client.ViewModel; 
using Syretec.Client.Resources; 
using Syretec.Database.Model.Path; 
using Syretec.General.Trace; 
using Syretec.General.Messages; 
using Syretec.General.Data; 
using Syretec.Composition; 

namespace Syretec.Client.ViewFactories.CategoryVF.Control
{
	[ContainerRegistrationInfoClass]
	internal class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel,ICategoryDisplayInfo>
	{
		/// <summary>
		/// Key that Register uses to publish this factory to the registration helper.
		/// </summary>
		public const string FORM_ID="11500";
		//-------------------------------------------------------------------------------------------
		[Serializable]
		[UserMessageInfoDe("Kategorien")]
		[UserMessageInfoEn("Categories")]
		public class CategoryListViewEditCreateView_Title : UserMessage
		{
		}
		//-------------------------------------------------------------------------------------------
		class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList,ICategoryDisplayInfo>
		{

			protected override IAppCmd CreateCommandNavNew()
			{
				// The create-new navigation command starts a new category entry from the
				// provider's view model.
				return new ClientStartNewRef(SCViewModel);
			}
			/// <summary>
			/// Icon shown for the recycle-bin navigation command; it points to the
			/// deleted-categories view.
			/// </summary>
			protected override IIconDefinition IconNavRecycleBin
			{
				get
				{
					return DocMgmtEntityIconDefs.DEL_Category;
				}
			}
			/// <summary>
			/// Base commands must be added first; collector commands and then the recycle-bin
			/// command are added on top. The recycle-bin command is built for the current
			/// ViewFlavor.
			/// </summary>
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);
				CommandCollectorEntityList cc=new CommandCollectorEntityList();
				cc.AddCommands(SCViewModel);
				this.AddCommandsFromCollector(cc);

                this.AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
			}
			protected override IIconDefinition IconNavCreateNewItem { get; } = DocMgmtEntityIconDefs.CategoryCreate;

			/// <summary>
			/// The view model, 0 and null are passed to the base constructor unchanged.
			/// </summary>
			public CommandProvider(IDatabaseViewModelEntityList viewModel) 
				: base(viewModel, 0, null)
			{
			}		

		}

		/// <summary>
		/// The evt argument is not used; only the view model is handed to the provider.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntityListNoData<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c,FORM_ID);
		}
	}
}
