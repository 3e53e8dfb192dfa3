/*
 * Registers validation checks for a view model that links an organization to a communication
 * channel, and supplies a factory that builds the registering object. The adder's
 * AddAllValidationTests hands each related view model (CommunicationChannel, Organization, Tenant)
 * to the base class along with the factory type for that model's own adder, and registers a
 * reference-not-empty rule for each matching ID. The rules are static readonly fields. They are
 * built once per type and shared by every adder instance, so each lambda reads only from the view
 * model passed to it. The factory puts its four arguments, unchanged, into a new adder on every
 * call.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'Organization_CommunicationChannel'-view model with all validation rules
	 /// </summary>
    public class Organization_CommunicationChannelValidationTestAdder : EntityValidationTestAdder<IOrganization_CommunicationChannelViewModel>
    {
	    // Public constructor
        public Organization_CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IOrganization_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IOrganization_CommunicationChannelViewModel viewModel)
		{

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ICommunicationChannelViewModel, CommunicationChannelValidationTestAdderFactory>("CommunicationChannel", viewModel.CommunicationChannel);
			// This checks the link's own CommunicationChannelID key and is registered right after
			// the channel sub-entity. It is separate from any checks that the channel's adder
			// registers for the channel itself.
			AddViewModelValidationTest(ruleCommunicationChannelIDReferenceNotEmpty);
			// The second type argument pairs the Organization sub view model with
			// OrganizationValidationTestAdderFactory. Changing it changes which adder type
			// validates this sub-entity.
			AddSubEntityViewModelValidation<IOrganizationViewModel, OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
			// Each sub-entity call is followed by the rule for its ID key, so a related object and
			// its key are registered as a pair.
			AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
			// Tenant uses the same pattern and the same TenantValidationTestAdderFactory that
			// every other adder in these files uses for its tenant.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			
			// for all foreign keys of the view model
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel> ruleCommunicationChannelIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel>(
			"Organization_CommunicationChannel", "CommunicationChannelID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.CommunicationChannelID));
		/// <summary>
		/// The entity and property names are plain strings. Renaming OrganizationID on the view
		/// model breaks the lambda at compile time but leaves this label unchanged, so both must be
		/// edited together.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel> ruleOrganizationIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel>(
			"Organization_CommunicationChannel", "OrganizationID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID));
		/// <summary>
		/// This is the third and last key rule of this type. AddAllValidationTests registers it
		/// after the Tenant sub-entity.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_CommunicationChannelViewModel>(
			"Organization_CommunicationChannel", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'Organization_CommunicationChannelValidationTestAdder'
    /// </summary>
    public class Organization_CommunicationChannelValidationTestAdderFactory : IEntityValidationTestAdderFactory<IOrganization_CommunicationChannelViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IOrganization_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// No adder is cached or reused. Each call yields a fresh adder bound to the given
			// event, paths, view model and collector.
			return new Organization_CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
