/*
 * Edit form for a communication channel linked to a person, built on SCCommunicationChannelEdit.
 * Each overridden hook first runs the base binding for its part. It then binds that part to a
 * member of SCEntity, which is an IPerson_CommunicationChannelViewModel. Three hooks throw
 * ArgumentNullException on a null part before calling the base. SCGetCommunicationChannelTypePath
 * reports the same Type path that the type combo is bound to.
 */
namespace Syretec.Client.Controls
{
    using System;
    using Syretec.Client.EntityViewModels;
    using Syretec.General.Trace;
    using System.Windows;

    public class SCPersonCommunicationChannelEditNotEmpty : SCCommunicationChannelEdit, IEntityControlStandard<IPerson_CommunicationChannelViewModel>
    {
        #region Private Static Fields

        readonly static Type ThisClass = typeof(SCPersonCommunicationChannelEditNotEmpty);
        /// <summary>
        /// Static field initializers run in textual order, so ThisClass is already set when this
        /// registration runs; moving this line above ThisClass would pass a null owner type.
        /// </summary>
        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register("SCEntity", typeof(IPerson_CommunicationChannelViewModel), ThisClass);

        #endregion Private Static Fields

        #region Protected Methods
        /// <summary>
        /// The null check comes before the base call, so a missing combo fails here with the
        /// parameter's name.
        /// </summary>
        protected override void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType)
        {
			if (comboRelationType == null)
			{
			    throw new ArgumentNullException(nameof(comboRelationType));
			}

            base.SCBindComboRelationType(evt, comboRelationType);
            // The contract name is assigned after the base binding and before the relation ID data
            // entry binding.
            comboRelationType.SCControlContractName = "10900";
            // Binds the combo to the relation ID of the person-channel link, not to a field of the
            // channel itself.
            comboRelationType.SetBindingDataEntry<SCPersonCommunicationChannelEditNotEmpty>
            (
                dataContext: this,
                propertySelector: c => c.SCEntity.CommunicationChannelRelationID
            );
        }

        /// <summary>
        /// Unlike the other hooks, this one has no null check of its own.
        /// </summary>
        protected override void SCBindComboType(ApplicationEvent evt, SCCommunicationChannelTypeComboBox comboType)
        {
            base.SCBindComboType(evt, comboType);

            // TwoWay: a type picked in the combo is written back to CommunicationChannel.Type, and
            // changes in the view model update the combo.
            SCControl.SetBinding
            (
                dependencyObject: comboType,
                targetProperty: SCCommunicationChannelTypeComboBox.SCValueProperty,
                dataContext: this,
                propertySelector: c => c.SCEntity.CommunicationChannel.Type,
                bindingMode: System.Windows.Data.BindingMode.TwoWay
            );
        }

        protected override void SCBindTextBoxName(ApplicationEvent evt, SCTextBox txtName)
        {
			if (txtName == null)
			{
			    throw new ArgumentNullException(nameof(txtName));
			}

            base.SCBindTextBoxName(evt, txtName);
            // The name edits CommunicationChannel.Name through the data entry binding helper.
            txtName.SCSetBindingDataEntry<SCPersonCommunicationChannelEditNotEmpty>
            (
                evt,
                dataContext: this,
                propertySelector: c => c.SCEntity.CommunicationChannel.Name
            );
        }

        protected override void SCBindTextBoxDefinition(ApplicationEvent evt, SCTextBox txtDefinition)
        {
			if (txtDefinition == null)
			{
			    throw new ArgumentNullException(nameof(txtDefinition));
			}

            base.SCBindTextBoxDefinition(evt, txtDefinition);
            txtDefinition.SCSetBindingDataEntry<SCPersonCommunicationChannelEditNotEmpty>
            (
                evt,
                dataContext: this,
                propertySelector: c => c.SCEntity.CommunicationChannel.Definition
            );
        }

        /// <summary>
        /// Builds the member path string for CommunicationChannel.Type from the same selector used
        /// in SCBindComboType, so the path and the binding stay consistent if the model changes.
        /// </summary>
        protected override string SCGetCommunicationChannelTypePath()
        {
            return Syretec.General.Info.TypeInfo.GetMemberPath<SCPersonCommunicationChannelEditNotEmpty, General.Communication.CommunicationChannelType>
            (
                this,
                c => c.SCEntity.CommunicationChannel.Type
            );
        }

        #endregion Protected Methods

        #region Public Properties

        /// <summary>
        /// The entity all the bindings above read from.
        /// </summary>
        public IPerson_CommunicationChannelViewModel SCEntity
        {
            get { return (IPerson_CommunicationChannelViewModel)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }
        #endregion Public Properties

        #region Constructors
        public SCPersonCommunicationChannelEditNotEmpty()
        {
        }
        #endregion Constructors
    }
}
