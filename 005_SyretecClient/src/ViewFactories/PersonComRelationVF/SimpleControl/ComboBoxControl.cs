/*
 * Registers a combo box factory for person communication channel relations, bound to the
 * SCEntityComboBox control under form id 10900. Its items come from the AllQuery query type of
 * this entity in DocMgmtEntityModel, and a selector expression picks each item's Name.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Composition;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.UIModel;
using Syretec.Client.Handler;
using Syretec.General.Trace;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.SimpleControl
{
	/// <summary>
	/// Person - Kommunikationskanal – Beziehung
	/// [SCEntityComboBox]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ComboBoxControl : EntityComboAllControlViewFactory
		<PersonCommunicationChannelRelationViewModel,PersonCommunicationChannelRelationViewModelFactory,
		 IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "10900";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Pairs the SCEntityComboBox control type with this factory and FORM_ID in the
			// container.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
		}


		/// <summary>
		/// Passes the base three values: the query type of the all-items query, 0, and the lambda c
		/// =&gt; c.Name, which reads the Name member of each item.
		/// </summary>
		public ComboBoxControl()
			: base(DocMgmtEntityModel.PersonCommunicationChannelRelation.AllQuery.QueryType, 0,
				 c => c.Name)
		{ }           
	}
}
