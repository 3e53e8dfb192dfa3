/*
 * Shows the editor for a person's selected location, or an empty placeholder when there is nothing
 * to edit. SCPersonLocationEdit chooses its data template through a shared binder whose expression
 * reads SCEntity and its ID. An entity that is not empty gets a template built around
 * SCPersonLocationEditNotEmpty. That inner control inherits the location editor and overrides each
 * binding hook, so the fields bind to SCEntity.Location and the relation combo binds to
 * SCEntity.LocationRelationID.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonLocationEdit : SCEntityTemplateView<IPerson_LocationViewModel>
    {
        /// <summary>
        /// Built once and shared by every instance.
        /// </summary>
        private static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCPersonLocationEditNotEmpty>();

        /// <summary>
        /// A null entity and an ID of 0 both yield the empty template. For example, an entity with
        /// ID 42 gets the edit template and one with ID 0 does not.
        /// </summary>
        private static DataTemplate SelecteDataTemplate(IPerson_LocationViewModel entity, long id)
        {
             if (null == entity)
             {
                return dataTemplateEmpty;
            }

             if (0 == id)
             {
                return dataTemplateEmpty;
            }

            return dataTemplateEdit;
        }

        /// <summary>
        /// One static binder is shared by all instances and passed to the base constructor. Its
        /// expression reads SCEntity and SCEntity.ID from the control it is applied to.
        /// </summary>
        private static readonly GenericPropertyBinder<SCPersonLocationEdit, DataTemplate> binderTemplate = new GenericPropertyBinder<SCPersonLocationEdit, DataTemplate>(c => SelecteDataTemplate(c.SCEntity, c.SCEntity.ID));

        public SCPersonLocationEdit()
            :
            base(binderTemplate)
        {
        }
    }

    public class SCPersonLocationEditNotEmpty : SCLocationEdit, IEntityControlStandard<IPerson_LocationViewModel>
    {
        private static readonly System.Type ThisClass = typeof(SCPersonLocationEditNotEmpty);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register("SCEntity", typeof(IPerson_LocationViewModel), ThisClass);

        public IPerson_LocationViewModel SCEntity
        {
            get { return (IPerson_LocationViewModel)this.GetValue(SCEntityProperty); }
            set { this.SetValue(SCEntityProperty, value); }
        }

        protected override void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType)
        {
            // Each binding hook rejects a null control with ArgumentNullException before it binds
            // anything.
            if (null == comboRelationType) { throw new ArgumentNullException("comboRelationType"); }

            comboRelationType.SCControlContractName = "11000";
            comboRelationType.SetBindingDataEntry(this, c => c.SCEntity.LocationRelationID);
        }

        protected override void SCBindTextStreet(ApplicationEvent evt, SCTextBox txtStreet)
        {
            if (null == txtStreet) { throw new ArgumentNullException("txtStreet"); }

            txtStreet.SCSetBindingDataEntry(evt, this, c => SCEntity.Location.Street);
        }

        protected override void SCBindTextHouseNumber(ApplicationEvent evt, SCTextBox txtHouseNumber)
        {
            if (null == txtHouseNumber) { throw new ArgumentNullException("txtHouseNumber"); }

            txtHouseNumber.SCSetBindingDataEntry(evt, this, c => c.SCEntity.Location.HouseNumber);
        }

        protected override void SCBindTextPostalCode(ApplicationEvent evt, SCTextBox txtPostalCode)
        {
            if (null == txtPostalCode) { throw new ArgumentNullException("txtPostalCode"); }

            txtPostalCode.SCSetBindingDataEntry(evt, this, c => c.SCEntity.Location.PostalCode);
        }

        protected override void SCBindTextCity(ApplicationEvent evt, SCTextBox txtCity)
        {
            if (null == txtCity) { throw new ArgumentNullException("txtCity"); }

            txtCity.SCSetBindingDataEntry(evt, this, c => c.SCEntity.Location.City);
        }

        protected override void SCBindTextCountry(ApplicationEvent evt, SCTextBox txtCountry)
        {
            if (null == txtCountry) { throw new ArgumentNullException("txtCountry"); }

            txtCountry.SCSetBindingDataEntry(evt, this, c => c.SCEntity.Location.Country);
        }
    }
}
