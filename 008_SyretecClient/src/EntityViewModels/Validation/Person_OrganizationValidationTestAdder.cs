/*
 * Validation for the link between a person and an organization. Static rules check that
 * OrganizationID, PersonID and TenantID are set. AddAllValidationTests pairs each of these rules
 * with a nested check of the related Organization, Person or Tenant view model, passing that view
 * model together with its factory type. The factory at the end builds the adder from the four
 * arguments the base constructor needs.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class Person_OrganizationValidationTestAdder : EntityValidationTestAdder<IPerson_OrganizationViewModel> {
		/// <summary>
		/// The constructor adds nothing and passes every argument on to the base class.
		/// </summary>
		public Person_OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_OrganizationViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// These rules are static, so one instance serves all adders, and each lambda reads its ID
		/// from whichever view model it is given.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel> ruleOrganizationIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel>(
				"Person_Organization",
				"OrganizationID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID))
		;
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel> rulePersonIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel>(
				"Person_Organization",
				"PersonID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID))
		;
		/// <summary>
		/// The "TenantID" string is a literal that is checked only at run time, not by the
		/// compiler.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_OrganizationViewModel>(
				"Person_Organization",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// Each reference is added as a pair, the nested check first and the ID rule second. Keep
		/// that pairing when adding or removing a reference.
		/// </summary>
		protected override void AddAllValidationTests(IPerson_OrganizationViewModel viewModel) {
			// The Organization value is read from viewModel when this method runs and is passed on
			// with its factory type.
			AddSubEntityViewModelValidation<IOrganizationViewModel, OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
			AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IPersonViewModel, PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}

	public class Person_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPerson_OrganizationViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_OrganizationViewModel viewModel, IValidationTestCollector validationRules) {
			// A new adder is returned on each call, built from the arguments unchanged.
			return new Person_OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
