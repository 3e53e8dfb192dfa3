/*
 * Validation for a storage location directory view model. Static rules limit Description and
 * FilePath to 1000 characters each, require FilePath to be present, and require StorageLocationID
 * and TenantID to be set. AddAllValidationTests adds these rules, nested checks of the related
 * StorageLocation and Tenant, and a list check over the Evaluations collection. The factory at the
 * end creates the adder from the four constructor arguments.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation {
	public class StorageLocationDirectoryValidationTestAdder : EntityValidationTestAdder<IStorageLocationDirectoryViewModel> {
		/// <summary>
		/// The constructor forwards its four arguments unchanged to the base class.
		/// </summary>
		public StorageLocationDirectoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes,
				IStorageLocationDirectoryViewModel viewModel, IValidationTestCollector validationRules) :
				base(evt, pathes, viewModel, validationRules) { }

		/// <summary>
		/// The rules are static and shared by every adder, and each lambda reads the property of
		/// the view model it is given. The limit 1000 is written twice, in the constructor argument
		/// and in the lambda, so both must be changed together.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationDirectoryViewModel> ruleDescriptionStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IStorageLocationDirectoryViewModel>(
				"StorageLocationDirectory",
				"Description",
				1000,
				vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000))
		;
		/// <summary>
		/// FilePath has one rule for presence and a separate one for length, so a value can satisfy
		/// one rule and fail the other.
		/// </summary>
		private static ViewModelValidationRuleStringNotEmpty<IStorageLocationDirectoryViewModel> ruleFilePathStringNotEmpty =
			new ViewModelValidationRuleStringNotEmpty<IStorageLocationDirectoryViewModel>(
				"StorageLocationDirectory",
				"FilePath",
				vm => StandardValidationFunctions.StringNotEmpty(vm.FilePath))
		;
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationDirectoryViewModel> ruleFilePathStringMaxLength =
			new ViewModelValidationRuleStringMaxLength<IStorageLocationDirectoryViewModel>(
				"StorageLocationDirectory",
				"FilePath",
				1000,
				vm => StandardValidationFunctions.StringMaxLength(vm.FilePath, 1000))
		;
		/// <summary>
		/// The entity and property names are literal strings, so renaming StorageLocationID does
		/// not update them.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectoryViewModel> ruleStorageLocationIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectoryViewModel>(
				"StorageLocationDirectory",
				"StorageLocationID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationID))
		;
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectoryViewModel> ruleTenantIDReferenceNotEmpty =
			new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectoryViewModel>(
				"StorageLocationDirectory",
				"TenantID",
				vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID))
		;

		/// <summary>
		/// The field rules come first, then each reference as a nested check followed by its ID
		/// rule, and finally the list of child view models.
		/// </summary>
		protected override void AddAllValidationTests(IStorageLocationDirectoryViewModel viewModel) {
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			AddViewModelValidationTest(ruleFilePathStringNotEmpty);
			AddViewModelValidationTest(ruleFilePathStringMaxLength);
			// The StorageLocation value is read from viewModel when this method runs and is passed
			// with its factory type.
			AddSubEntityViewModelValidation<IStorageLocationViewModel, StorageLocationValidationTestAdderFactory>("StorageLocation", viewModel.StorageLocation);
			AddViewModelValidationTest(ruleStorageLocationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// Evaluations is a collection, so the list variant is used, with the factory type for
			// the child view model type. It comes after every field and reference check.
			AddSubEntityListViewModelValidation<IStorageLocationDirectory_EvaluationViewModel, StorageLocationDirectory_EvaluationValidationTestAdderFactory>("Evaluations", viewModel.Evaluations);
		}
	}

	public class StorageLocationDirectoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<IStorageLocationDirectoryViewModel> {
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes,
				IStorageLocationDirectoryViewModel viewModel, IValidationTestCollector validationRules) {
			// Each call returns a new adder built from the arguments unchanged.
			return new StorageLocationDirectoryValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
