/*
 * Edits the link between an organization and one communication channel. The SCEntity dependency
 * property holds the link view model. Each binding override runs the base binding first and then
 * points its control at a path under SCEntity. The relation combo binds to the link's own
 * CommunicationChannelRelationID, while the type combo and the name and definition text boxes bind
 * into the nested CommunicationChannel. SCGetCommunicationChannel and
 * SCGetCommunicationChannelTypePath give the base class the channel and the path of its Type, so
 * both must stay in step with those bindings.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.Database.DataEntry;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Proxies;
using Syretec.Client.Generated;
using Syretec.Client.StandardControls.DataEntryControls;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Extensions;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Types;

namespace Syretec.Client.Controls {
	public class SCOrganizationCommunicationChannelEditNotEmpty : SCCommunicationChannelEdit, IEntityControlStandard<IOrganization_CommunicationChannelViewModel> {
		private static readonly Type ThisClass = typeof(SCOrganizationCommunicationChannelEditNotEmpty);

		/// <summary>
		/// Registered without metadata, so the value starts as null; SCGetCommunicationChannel then
		/// returns null through the null-conditional access instead of throwing.
		/// </summary>
		public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register("SCEntity", typeof(IOrganization_CommunicationChannelViewModel), ThisClass);
        public IOrganization_CommunicationChannelViewModel SCEntity {
			get {
				return (IOrganization_CommunicationChannelViewModel)GetValue(SCEntityProperty);
			}
			set {
				SetValue(SCEntityProperty, value);
			}
		}


		protected override ICommunicationChannelViewModel SCGetCommunicationChannel() {
			return SCEntity?.CommunicationChannel;
		}

		/// <summary>
		/// The null check runs before the base binding. The contract name and data-entry binding
		/// are set after the base call, so they take precedence over any value the base set on the
		/// same properties.
		/// </summary>
		protected override void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType) {
			if(comboRelationType == null) {
				throw new ArgumentNullException("comboRelationType");
			}
			base.SCBindComboRelationType(evt, comboRelationType);

			comboRelationType.SCControlContractName = "10700";
			comboRelationType.SetBindingDataEntry(this, c => c.SCEntity.CommunicationChannelRelationID);
		}

		protected override void SCBindComboType(ApplicationEvent evt, SCCommunicationChannelTypeComboBox comboType) {
			base.SCBindComboType(evt, comboType);
			// Two-way, so a type picked in the combo is written back to CommunicationChannel.Type
			// and not only displayed.
			SCControl.SetBinding(comboType, SCValueDescriptorComboBox<CommunicationChannelType, SCCommunicationChannelTypeView>.SCValueProperty, this, c => c.SCEntity.CommunicationChannel.Type, BindingMode.TwoWay);
		}

		protected override void SCBindTextBoxName(ApplicationEvent evt, SCTextBox txtName) {
			if(txtName == null) {
				throw new ArgumentNullException("txtName");
			}
			base.SCBindTextBoxName(evt, txtName);
			txtName.SCSetBindingDataEntry(evt, this, c => c.SCEntity.CommunicationChannel.Name);
		}

		protected override void SCBindTextBoxDefinition(ApplicationEvent evt, SCTextBox txtDefinition) {
			if(txtDefinition == null) {
				throw new ArgumentNullException("txtDefinition");
			}
			base.SCBindTextBoxDefinition(evt, txtDefinition);
			txtDefinition.SCSetBindingDataEntry(evt, this, c => c.SCEntity.CommunicationChannel.Definition);
		}

		/// <summary>
		/// Builds the path from a lambda rather than a string literal, so renaming SCEntity or its
		/// members keeps this path in line with the type combo binding.
		/// </summary>
		protected override string SCGetCommunicationChannelTypePath() {
			return TypeInfo.GetMemberPath<SCOrganizationCommunicationChannelEditNotEmpty, CommunicationChannelType>(this, c => c.SCEntity.CommunicationChannel.Type);
		}
	}
}
