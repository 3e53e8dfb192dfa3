/*
 * Registers a combo box factory for all persons under form id "11300" and the SCEntityComboBox
 * control type. Its constructor gives the base the person all-query type, the value 0, and a
 * selector that reads each person's LastName.
 */
using Syretec.Composition;
using Syretec.Database.Common;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.Docking;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;

namespace Syretec.Client.ViewFactories.PersonVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ComboBoxControl :
		EntityComboAllControlViewFactory <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo
		>
	{
		public const string FORM_ID = "11300";

		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <
				SCEntityComboBox,
				ComboBoxControl
			> (c, FORM_ID);
		}
		//-----------------------------------------------------------------------
		public ComboBoxControl () : base (
			DocMgmtEntityModel.Person.AllQuery.QueryType,
			0,
			c => c.LastName)
		{}
	}
}
