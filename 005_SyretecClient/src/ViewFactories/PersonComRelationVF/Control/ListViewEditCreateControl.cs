/*
 * Registers a list control factory for person communication channel relations under form id 10900
 * and supplies its commands. The base factory hands its list view model to NewCommandProvider,
 * which wraps it in the nested CommandProvider. That provider overrides only the command that
 * starts a new item. The nested UserMessage type carries the German and English list title as
 * attributes.
 */
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Commands.PersonComRelationCmd;
using Syretec.Client.Command;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.Control
{
	using PersonComRelationViewModelF = PersonCommunicationChannelRelationViewModelFactory;

	/// <summary>
	/// List: Person Communication Channel Relation
	/// VM           : DatabaseViewModelEntityListNoData
	/// VM IConc/IAbstr: IPersonCommunicationChannelRelationViewModel
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory
		<PersonCommunicationChannelRelationViewModel, PersonComRelationViewModelF,
		 IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "10900";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		/// <param name="c">Container</param>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this factory type as a control view factory in the given container, keyed
			// by FORM_ID.
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
		}


		/// <summary>
		/// Override hook of the base factory. The event argument is not used here, so the provider
		/// depends only on the view model it receives.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntityListNoData<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory,
											  IPersonCommunicationChannelRelationViewModel> viewModel)
		{
			// A new provider is built on each call, so providers are never shared between view
			// models.
			return new CommandProvider(viewModel);
		}

		// Section: Command Provider

		private class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IPersonCommunicationChannelRelationDisplayInfo>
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
		[UserMessageInfoDe("Person-Kommunikationskanal-Beziehung Liste")]
		[UserMessageInfoEn("Person communication channel relation list")]
		public class PersonCommunicationChannelRelationListViewEditCreateView_Title : UserMessage { }
	}
}
