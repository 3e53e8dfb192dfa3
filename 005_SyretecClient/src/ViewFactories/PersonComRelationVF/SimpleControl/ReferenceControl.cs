/*
 * Registers the reference control factory for person communication channel relations, bound to
 * SCEntityReference under form id 10904. Its behaviour comes from
 * EntityReferenceControlViewFactory through the four type arguments, and the class adds nothing
 * beyond the registration.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.UIModel;
using Syretec.Client.Handler;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.SimpleControl
{
	/// <summary>
	/// Reference control:
	/// Person - Kommunikationskanal – Beziehung
	/// [SCEntityReference]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ReferenceControl : EntityReferenceControlViewFactory
		<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory,
		 IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "10904";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Pairs SCEntityReference with this factory and FORM_ID. No constructor or command
			// provider is declared here, so the base defaults apply.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityReference, ReferenceControl>(c, FORM_ID);
		}
	}
}
