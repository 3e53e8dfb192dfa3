/*
 * Registers validation checks for a view model that links an organization to a location, and
 * supplies a factory that creates the registering object. AddAllValidationTests walks the three
 * related view models (Location, Organization, Tenant). It gives each one, with its factory type,
 * to the base class, then registers a rule that the matching ID key is not empty. The three rules
 * are static readonly and shared across all adder instances. The factory builds a new adder on
 * every call from the arguments it receives.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'Organization_Location'-view model with all validation rules
	 /// </summary>
    public class Organization_LocationValidationTestAdder : EntityValidationTestAdder<IOrganization_LocationViewModel>
    {
	    // Public constructor
        public Organization_LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IOrganization_LocationViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IOrganization_LocationViewModel viewModel)
		{

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ILocationViewModel, LocationValidationTestAdderFactory>("Location", viewModel.Location);
			// The link's LocationID key is checked here, after the Location sub-entity has been
			// handed over with LocationValidationTestAdderFactory.
			AddViewModelValidationTest(ruleLocationIDReferenceNotEmpty);
			// OrganizationValidationTestAdderFactory is the same factory used by the
			// communication-channel link adder, so both link types validate their organization in
			// the same way.
			AddSubEntityViewModelValidation<IOrganizationViewModel, OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
			// An empty OrganizationID is reported by this rule even if the Organization sub view
			// model passes its own checks.
			AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
			// The tenant sub-entity goes through TenantValidationTestAdderFactory, and its key
			// rule follows below.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			
			// for all foreign keys of the view model
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel> ruleLocationIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel>(
			"Organization_Location", "LocationID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.LocationID));
		/// <summary>
		/// The first string argument names the entity and the second names the checked property.
		/// The lambda must read the property named here for the label to be accurate.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel> ruleOrganizationIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel>(
			"Organization_Location", "OrganizationID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID));
		/// <summary>
		/// This rule is static, so it is built once for this type. It reads TenantID only from the
		/// vm argument, not from the adder's own view model.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganization_LocationViewModel>(
			"Organization_Location", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'Organization_LocationValidationTestAdder'
    /// </summary>
    public class Organization_LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IOrganization_LocationViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IOrganization_LocationViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// The adder is built fresh for each call, with the event, paths, view model and
			// collector passed straight through.
			return new Organization_LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
