/*
 * Validation for a person-organization relation view model. Four static rule objects check the
 * Description length, that Name is present, the Name length, and that TenantID is set.
 * AddAllValidationTests hands these rules to the base adder, together with a nested check of the
 * related Tenant. The factory at the end builds the adder from the same four arguments the base
 * constructor takes.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class PersonOrganizationRelationValidationTestAdder : EntityValidationTestAdder<IPersonOrganizationRelationViewModel> {
		/// <summary>
		/// The constructor forwards all four arguments unchanged to the base class and adds nothing
		/// of its own.
		/// </summary>
		public PersonOrganizationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IPersonOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// The rules are static, so one instance of each serves every adder, and each lambda reads
		/// whichever view model it is given. The 1000 limit appears both as a constructor argument
		/// and inside the lambda, so the two must be changed together.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IPersonOrganizationRelationViewModel> ruleDescriptionStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IPersonOrganizationRelationViewModel>(
				"PersonOrganizationRelation",
				"Description",
				1000,
				vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000))
		;
		/// <summary>
		/// Name has two separate rules: this one for presence, and the next one for the 300 limit.
		/// </summary>
		private static ViewModelValidationRuleStringNotEmpty<IPersonOrganizationRelationViewModel> ruleNameStringNotEmpty =
			new ViewModelValidationRuleStringNotEmpty<IPersonOrganizationRelationViewModel>(
				"PersonOrganizationRelation",
				"Name",
				vm => StandardValidationFunctions.StringNotEmpty(vm.Name))
		;
		private static ViewModelValidationRuleStringMaxLength<IPersonOrganizationRelationViewModel> ruleNameStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IPersonOrganizationRelationViewModel>(
				"PersonOrganizationRelation",
				"Name",
				300,
				vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300))
		;
		/// <summary>
		/// The entity and property names are plain strings, so renaming TenantID on the view model
		/// does not update them.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPersonOrganizationRelationViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPersonOrganizationRelationViewModel>(
				"PersonOrganizationRelation",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// The viewModel parameter is used only to reach its Tenant; the field rules get the view
		/// model through their own lambdas.
		/// </summary>
		protected override void AddAllValidationTests(IPersonOrganizationRelationViewModel viewModel) {
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			AddViewModelValidationTest(ruleNameStringNotEmpty);
			AddViewModelValidationTest(ruleNameStringMaxLength);
			// The related Tenant is passed with its factory type, just before the rule that checks
			// TenantID is set.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}

	public class PersonOrganizationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPersonOrganizationRelationViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IPersonOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules) {
			// Each call returns a new adder; the factory keeps no state.
			return new PersonOrganizationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
