/*
 * Registers a list control factory for person location relations under form id 11000 and supplies
 * its commands. The base factory passes its list view model to NewCommandProvider, which wraps it
 * in the nested CommandProvider. That provider overrides only the command that starts a new item.
 * The nested UserMessage type carries the German and English list title.
 */
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Commands.PersonLocRelationCmd;
using Syretec.Client.Command;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.ViewFactories.PersonLocRelationVF.Control
{
	using PersonLocationRelationViewModelF = PersonLocationRelationViewModelFactory;

	/// <summary>
	/// List: Person Location Relation
	/// VM           : DatabaseViewModelEntityListNoData
	/// VM IConc/IAbstr: IPersonLocationRelationViewModel
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ListViewEditCreatecControl : EntityListViewEditCreateControlViewFactory
		<PersonLocationRelationViewModel, PersonLocationRelationViewModelF, IPersonLocationRelationViewModel,
		 IPersonLocationRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "11000";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		/// <param name="c">Container</param>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this factory type as a control view factory in the container, keyed by
			// FORM_ID.
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreatecControl>(c, FORM_ID);
		}


		/// <summary>
		/// The event argument is unused; the provider depends only on the list view model.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntityListNoData<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory,
											  IPersonLocationRelationViewModel> viewModel)
		{
			// A new provider is built on each call.
			return new CommandProvider(viewModel);
		}

		// Section: Command Provider

		private class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IPersonLocationRelationDisplayInfo>
		{
			/// <summary>
			/// Replaces the base "new" navigation command with ClientStartNewRef, which is bound to
			/// the provider's SCViewModel.
			/// </summary>
			protected override IAppCmd CreateCommandNavNew()
				=> new ClientStartNewRef(SCViewModel);


			/// <summary>
			/// Forwards the view model, 0 and null unchanged to
			/// AppCmdProviderControlEntityListStandard, which decides what those two arguments
			/// mean.
			/// </summary>
			public CommandProvider(IDatabaseViewModelEntityList viewModel)
				: base(viewModel, 0, null) { }
		}

		// Section: Info

		[Serializable]
		[UserMessageInfoDe("Person-Ort-Beziehung Liste")]
		[UserMessageInfoEn("Person location relation list")]
		public class PersonLocationRelationListViewEditCreateView_Title : UserMessage { }
	}
}
