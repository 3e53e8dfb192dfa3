/*
 * Binds an organization-location view model, held in the SCEntity dependency property, to the
 * location-editing controls that SCLocationEdit supplies through its binding hooks. The
 * relation-type combo binds to the entity's LocationRelationID. Street, house number, postal code,
 * city and country bind to matching fields of the entity's Location. Each hook rejects a null
 * control with ArgumentNullException before binding.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using Syretec.Client.Db.Generated;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCOrganizationLocationEditNotEmpty : SCLocationEdit, IEntityControlStandard<IOrganization_LocationViewModel>
    {
        /// <summary>
        /// Unlike the text-box hooks, the combo binding overload takes no ApplicationEvent, so evt
        /// goes unused here.
        /// </summary>
        protected override void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType)
        {
            if (comboRelationType == null) { throw new ArgumentNullException("comboRelationType"); }

            comboRelationType.SCControlContractName = "10800";
            // The expression is a path rooted at this control, so the combo follows whatever view
            // model SCEntity holds at the time.
            comboRelationType.SetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(this, c => c.SCEntity.LocationRelationID);
        }

        protected override void SCBindTextStreet(ApplicationEvent evt, SCTextBox txtStreet)
        {
            if (txtStreet == null) { throw new ArgumentNullException("txtStreet"); }

            txtStreet.SCSetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(evt, this, c => SCEntity.Location.Street);
        }

        protected override void SCBindTextHouseNumber(ApplicationEvent evt, SCTextBox txtHouseNumber)
        {
            if (txtHouseNumber == null) { throw new ArgumentNullException("txtHouseNumber"); }

            // The path goes through SCEntity and then Location, so an entity with a null Location
            // gives this field nothing to bind to.
            txtHouseNumber.SCSetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(evt, this, c => c.SCEntity.Location.HouseNumber);
        }

        protected override void SCBindTextPostalCode(ApplicationEvent evt, SCTextBox txtPostalCode)
        {
            if (txtPostalCode == null) { throw new ArgumentNullException("txtPostalCode"); }

            txtPostalCode.SCSetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(evt, this, c => c.SCEntity.Location.PostalCode);
        }

        protected override void SCBindTextCity(ApplicationEvent evt, SCTextBox txtCity)
        {
            if (txtCity == null) { throw new ArgumentNullException("txtCity"); }

            txtCity.SCSetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(evt, this, c => c.SCEntity.Location.City);
        }

        protected override void SCBindTextCountry(ApplicationEvent evt, SCTextBox txtCountry)
        {
            if (txtCountry == null) { throw new ArgumentNullException("txtCountry"); }

            txtCountry.SCSetBindingDataEntry<SCOrganizationLocationEditNotEmpty>(evt, this, c => c.SCEntity.Location.Country);
        }

        //-------------------------------------------------------------------------------------------------
        private static readonly Type ThisClass = typeof(SCOrganizationLocationEditNotEmpty);

        /// <summary>
        /// Registered without metadata, so SCEntity starts out null until a caller assigns a view
        /// model.
        /// </summary>
        public static readonly DependencyProperty SCEntityProperty =
            DependencyProperty.Register("SCEntity", typeof(IOrganization_LocationViewModel), ThisClass);

        /// <summary>
        /// CLR wrapper over SCEntityProperty, and the root of every binding path used by the hooks
        /// above.
        /// </summary>
        public IOrganization_LocationViewModel SCEntity
        {
            get
            {
                return (IOrganization_LocationViewModel)this.GetValue(SCEntityProperty);
            }
            set
            {
                this.SetValue(SCEntityProperty, value);
            }
        }
    }
}
