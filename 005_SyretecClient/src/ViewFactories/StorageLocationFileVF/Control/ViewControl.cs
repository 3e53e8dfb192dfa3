/*
 * Registers the default view/edit control for one StorageLocationFile under form 12101 and
 * supplies its commands. NewCommandProvider wraps the entity view model in the nested provider.
 * That provider first adds the base entity-view commands, then merges in the commands built by
 * CommandCollectorEntity, such as the file-open toolbar command.
 */
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.Composition;
using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.DocMgmt.Client.Utilities;
using Syretec.DocMgmt.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.Resources;

namespace Syretec.Client.ViewFactories.StorageLocationFileVF.Control
{
	using VM_Type = EntityViewModels.StorageLocationFileViewModel;
	using VMF_Type = EntityViewModels.StorageLocationFileViewModelFactory;
	using Control_Type = SCStorageLocationFileDefaultView;
	using DI_Type = View.IStorageLocationFileDisplayInfo;

	[ContainerRegistrationInfoClass]
	class ViewControl :
		EntityViewEditControlViewFactory<Control_Type, VM_Type, VMF_Type, DI_Type>
	{
		/// <summary>
		/// Form key passed to the registration helper.
		/// </summary>
		public const string FORM_ID = "12101";

		[ContainerRegisterMethod]
		static public void Register(IGenericRegistrationContainer c)
		{
			// Controls
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewControl>(c, FORM_ID);
		}

		/// <summary>
		/// Called by the base factory with the entity view model the control works on.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<VM_Type, VMF_Type> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		/// *******************************************************************************************************
		/// CommandProvider
		/// *******************************************************************************************************

		class CommandProvider : AppCmdProviderControlEntityView<IStorageLocationFileViewModel, DI_Type>
		{
			public CommandProvider(IDatabaseViewModelEntity<IStorageLocationFileViewModel> viewModel) :
				base(viewModel)
			{
			}

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Base commands go in first, so the collector's commands are added on top of the
				// standard set.
				base.AddAllCommands(evt);

				// A new collector on each call keeps the collected commands tied to this
				// provider's own view model.
				var collector = new CommandCollectorEntity(); 
				// SCViewModel supplies the entity whose FilePath the open command uses.
				collector.AddCommands(SCViewModel);
				// Copies the collected commands and their toolbar reference into this provider.
				AddCommandsFromCollector(collector);
			}
		}
	}
}
