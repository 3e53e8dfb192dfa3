/*
 * Validation for the link between a person and a location. Static rules check that LocationID,
 * PersonID and TenantID are set. AddAllValidationTests places each rule directly after a nested
 * check of the matching related view model, which is passed with its factory type. The factory at
 * the end creates the adder from the constructor's four arguments.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class Person_LocationValidationTestAdder : EntityValidationTestAdder<IPerson_LocationViewModel> {
		/// <summary>
		/// The constructor only forwards its arguments to the base class.
		/// </summary>
		public Person_LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_LocationViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// Every instance shares this static rule, and its lambda reads LocationID from whichever
		/// view model it is given.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel> ruleLocationIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel>(
				"Person_Location",
				"LocationID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.LocationID))
		;
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel> rulePersonIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel>(
				"Person_Location",
				"PersonID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID))
		;
		/// <summary>
		/// The entity and property names are literal strings, so they do not follow a rename of the
		/// TenantID property.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_LocationViewModel>(
				"Person_Location",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// The three references are added in the order Location, Person, Tenant; each nested check
		/// comes before the rule that its ID is set.
		/// </summary>
		protected override void AddAllValidationTests(IPerson_LocationViewModel viewModel) {
			// viewModel.Location is read once, when this method runs.
			AddSubEntityViewModelValidation<ILocationViewModel, LocationValidationTestAdderFactory>("Location", viewModel.Location);
			AddViewModelValidationTest(ruleLocationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IPersonViewModel, PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}

	public class Person_LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPerson_LocationViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_LocationViewModel viewModel, IValidationTestCollector validationRules) {
			// Each call builds a new adder; the factory holds no state.
			return new Person_LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
