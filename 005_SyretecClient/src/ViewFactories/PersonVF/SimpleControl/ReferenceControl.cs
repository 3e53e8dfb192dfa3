/*
 * Registers the person reference control factory under form id "11302" for the SCEntityReference
 * control type. All behavior comes from the generic EntityReferenceControlViewFactory, closed over
 * the person view model types.
 */
using Syretec.Composition;
using Syretec.Database.Common;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.Docking;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;

namespace Syretec.Client.ViewFactories.PersonVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ReferenceControl:
		EntityReferenceControlViewFactory <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo
		>
	{
		public const string FORM_ID = "11302";


		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <
				SCEntityReference,
				ReferenceControl
			> (c, FORM_ID);
		}
	}
}
