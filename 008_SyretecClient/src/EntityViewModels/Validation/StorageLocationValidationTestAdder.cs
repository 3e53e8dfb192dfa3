/*
 * Validation for a storage location view model. Static rules limit Definition to 500 characters,
 * Description to 1000 and Name to 300, require Name to be present, and require TenantID to be set.
 * AddAllValidationTests adds these rules, a nested check of the related Tenant, and a list check
 * over the FileTypes collection. The factory at the end builds the adder from the four constructor
 * arguments.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class StorageLocationValidationTestAdder : EntityValidationTestAdder<IStorageLocationViewModel> {
		/// <summary>
		/// The constructor passes everything straight to the base class.
		/// </summary>
		public StorageLocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IStorageLocationViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// Definition has a lower limit, 500, than Description's 1000. Each limit is written both
		/// as the constructor argument and inside the lambda, so both places must change together.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel> ruleDefinitionStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel>(
				"StorageLocation",
				"Definition",
				500,
				vm => StandardValidationFunctions.StringMaxLength(vm.Definition, 500))
		;
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel> ruleDescriptionStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel>(
				"StorageLocation",
				"Description",
				1000,
				vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000))
		;
		/// <summary>
		/// The Name presence rule and the 300 length rule are separate objects, so each is added on
		/// its own.
		/// </summary>
		private static ViewModelValidationRuleStringNotEmpty<IStorageLocationViewModel> ruleNameStringNotEmpty =
			new ViewModelValidationRuleStringNotEmpty<IStorageLocationViewModel>(
				"StorageLocation",
				"Name",
				vm => StandardValidationFunctions.StringNotEmpty(vm.Name))
		;
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel> ruleNameStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IStorageLocationViewModel>(
				"StorageLocation",
				"Name",
				300,
				vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300))
		;
		/// <summary>
		/// This rule is static and shared by every adder, and its lambda reads TenantID from
		/// whichever view model it is given.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationViewModel>(
				"StorageLocation",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// The field rules are added first, then Tenant as a nested check followed by its ID rule,
		/// then the FileTypes list.
		/// </summary>
		protected override void AddAllValidationTests(IStorageLocationViewModel viewModel) {
			AddViewModelValidationTest(ruleDefinitionStringMaxLength);
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			AddViewModelValidationTest(ruleNameStringNotEmpty);
			AddViewModelValidationTest(ruleNameStringMaxLength);
			// viewModel.Tenant is read when this method runs.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// FileTypes is a collection, so it uses the list variant, typed by the child view
			// model and its factory.
			AddSubEntityListViewModelValidation<IStorageLocation_FileTypeViewModel, StorageLocation_FileTypeValidationTestAdderFactory>("FileTypes", viewModel.FileTypes);
		}
	}

	public class StorageLocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IStorageLocationViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IStorageLocationViewModel viewModel, IValidationTestCollector validationRules) {
			// Each call creates a fresh adder; the factory keeps no state.
			return new StorageLocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
