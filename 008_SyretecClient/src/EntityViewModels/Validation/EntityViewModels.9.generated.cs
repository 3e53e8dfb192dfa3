/*
 * Registers validation checks for an organization-to-location relation view model and supplies a
 * factory that builds the registering object. AddAllValidationTests registers field rules first:
 * Description up to 1000 characters, and Name both required and up to 300. It then passes the
 * Tenant sub view model, together with TenantValidationTestAdderFactory, to the base class and
 * registers the TenantID key rule. The rules live in static readonly fields, so one set serves
 * every adder instance and each lambda reads only from the vm argument. The factory constructs a
 * new adder per call from the arguments it gets.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'OrganizationLocationRelation'-view model with all validation rules
	 /// </summary>
    public class OrganizationLocationRelationValidationTestAdder : EntityValidationTestAdder<IOrganizationLocationRelationViewModel>
    {
	    // Public constructor
        public OrganizationLocationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationLocationRelationViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IOrganizationLocationRelationViewModel viewModel)
		{
			// for all fields of the view model
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			// Name gets two rules. This one fails on an empty name, and the next one fails on an
			// overlong name.
			AddViewModelValidationTest(ruleNameStringNotEmpty);
			// At 300 characters, the Name limit is lower than the 1000 allowed for Description.
			AddViewModelValidationTest(ruleNameStringMaxLength);

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			
			// for all foreign keys of the view model
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleStringMaxLength<IOrganizationLocationRelationViewModel> ruleDescriptionStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IOrganizationLocationRelationViewModel>(
			"OrganizationLocationRelation", "Description", 
			1000,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
		/// <summary>
		/// The property label "Name" is a string. Renaming the view model's Name property breaks
		/// the lambda at compile time but not this label.
		/// </summary>
		private static readonly ViewModelValidationRuleStringNotEmpty<IOrganizationLocationRelationViewModel> ruleNameStringNotEmpty =
		new ViewModelValidationRuleStringNotEmpty<IOrganizationLocationRelationViewModel>(
			"OrganizationLocationRelation", "Name", 
			
			(vm) => StandardValidationFunctions.StringNotEmpty(vm.Name));
		/// <summary>
		/// A 350-character name is compared with the limit of 300 given in the lambda, so it
		/// exceeds the limit. The same 300 is passed to the constructor.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IOrganizationLocationRelationViewModel> ruleNameStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IOrganizationLocationRelationViewModel>(
			"OrganizationLocationRelation", "Name", 
			300,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
		/// <summary>
		/// The tenant key is the only reference checked by this adder, and it is registered last.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IOrganizationLocationRelationViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IOrganizationLocationRelationViewModel>(
			"OrganizationLocationRelation", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'OrganizationLocationRelationValidationTestAdder'
    /// </summary>
    public class OrganizationLocationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IOrganizationLocationRelationViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// The factory passes the event, paths, view model and collector unchanged into a new
			// adder on every call.
			return new OrganizationLocationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
