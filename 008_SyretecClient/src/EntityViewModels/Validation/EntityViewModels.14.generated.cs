/*
 * Registers validation checks for a person-to-location relation view model and supplies a factory
 * that builds the registering object. It checks Description length (1000) and Name (required, at
 * most 300), hands the Tenant sub view model to the base class with
 * TenantValidationTestAdderFactory, and checks that TenantID is not empty. All rules are static
 * readonly and built once for the type, then shared by every adder created through the factory.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'PersonLocationRelation'-view model with all validation rules
	 /// </summary>
    public class PersonLocationRelationValidationTestAdder : EntityValidationTestAdder<IPersonLocationRelationViewModel>
    {
	    // Public constructor
        public PersonLocationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IPersonLocationRelationViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IPersonLocationRelationViewModel viewModel)
		{
			// for all fields of the view model
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			// A required Name is checked on its own. An empty name fails this rule whether or not
			// it passes the length rule.
			AddViewModelValidationTest(ruleNameStringNotEmpty);
			// The length rule for Name uses 300, matching the other relation types in these files.
			AddViewModelValidationTest(ruleNameStringMaxLength);

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			
			// for all foreign keys of the view model
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonLocationRelationViewModel> ruleDescriptionStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonLocationRelationViewModel>(
			"PersonLocationRelation", "Description", 
			1000,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
		/// <summary>
		/// The not-empty rule has no numeric argument, so its constructor takes only the two labels
		/// and the check.
		/// </summary>
		private static readonly ViewModelValidationRuleStringNotEmpty<IPersonLocationRelationViewModel> ruleNameStringNotEmpty =
		new ViewModelValidationRuleStringNotEmpty<IPersonLocationRelationViewModel>(
			"PersonLocationRelation", "Name", 
			
			(vm) => StandardValidationFunctions.StringNotEmpty(vm.Name));
		/// <summary>
		/// If the Name limit changes, both the 300 passed to the constructor and the 300 inside the
		/// lambda must be changed together.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonLocationRelationViewModel> ruleNameStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonLocationRelationViewModel>(
			"PersonLocationRelation", "Name", 
			300,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
		/// <summary>
		/// This rule reads the key value itself. The related tenant's own fields are left to the
		/// Tenant sub-entity adder.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IPersonLocationRelationViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IPersonLocationRelationViewModel>(
			"PersonLocationRelation", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'PersonLocationRelationValidationTestAdder'
    /// </summary>
    public class PersonLocationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPersonLocationRelationViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IPersonLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// Each call returns a distinct PersonLocationRelationValidationTestAdder. Nothing is
			// shared between the adders except the static rule fields.
			return new PersonLocationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
