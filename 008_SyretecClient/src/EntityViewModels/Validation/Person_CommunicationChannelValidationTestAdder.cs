/*
 * Validation for the link between a person and a communication channel, which carries three
 * references: CommunicationChannel, Person and Tenant. Each reference has a static rule that
 * checks its ID is set. AddAllValidationTests pairs each of these rules with a nested check of the
 * related view model, using that view model's factory type. The factory at the end creates the
 * adder from the four arguments the base constructor needs.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class Person_CommunicationChannelValidationTestAdder : EntityValidationTestAdder<IPerson_CommunicationChannelViewModel> {
		/// <summary>
		/// Everything the constructor receives goes straight to the base class.
		/// </summary>
		public Person_CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// These rules are static and shared by every adder instance, and each lambda reads the ID
		/// property of the view model it is handed.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel> ruleCommunicationChannelIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel>(
				"Person_CommunicationChannel",
				"CommunicationChannelID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.CommunicationChannelID))
		;
		/// <summary>
		/// The "Person_CommunicationChannel" and "PersonID" strings are not tied to the property by
		/// the compiler, so they must be kept in step by hand.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel> rulePersonIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel>(
				"Person_CommunicationChannel",
				"PersonID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID))
		;
		private static ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IPerson_CommunicationChannelViewModel>(
				"Person_CommunicationChannel",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// Each reference follows the same pattern: first the nested view model check, then the
		/// rule that its ID is set. Adding a reference means adding both calls in that order.
		/// </summary>
		protected override void AddAllValidationTests(IPerson_CommunicationChannelViewModel viewModel) {
			// The related CommunicationChannel value is read from viewModel at the moment this
			// method runs.
			AddSubEntityViewModelValidation<ICommunicationChannelViewModel, CommunicationChannelValidationTestAdderFactory>("CommunicationChannel", viewModel.CommunicationChannel);
			AddViewModelValidationTest(ruleCommunicationChannelIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IPersonViewModel, PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			// Tenant is handled last here, in the same way as the two references above it.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}

	public class Person_CommunicationChannelValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPerson_CommunicationChannelViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IPerson_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) {
			// Creates a fresh adder on every call, passing the arguments through unchanged.
			return new Person_CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
