/*
 * Collects the validation tests for a DEL_FileType view model. Besides the DeletedItem and Tenant
 * reference rules used by the other adders, it adds string rules: Extension must be non-empty and
 * within 10 characters, and LocalAppFilePath within 1000. All rules are static and receive the
 * view model as a lambda argument. AddAllValidationTests registers the string rules first, then
 * each nested view model followed by its ID rule.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_FileType
	/// </summary>
	public class DEL_FileTypeValidationTestAdder : EntityValidationTestAdder<IDEL_FileTypeViewModel>
	{
		/// <summary>
		/// Only Extension has a non-empty rule; LocalAppFilePath has none, so an empty path is not
		/// rejected here.
		/// </summary>
		private static ViewModelValidationRuleStringNotEmpty<IDEL_FileTypeViewModel> ruleExtensionStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IDEL_FileTypeViewModel>("DEL_FileType", "Extension", vm => StandardValidationFunctions.StringNotEmpty(vm.Extension));
		/// <summary>
		/// The limit 10 appears twice, once for the rule and once for the check function. Both must
		/// be changed together. For example, "docx" has 4 characters, within 10.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IDEL_FileTypeViewModel> ruleExtensionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_FileTypeViewModel>("DEL_FileType", "Extension", 10, vm => StandardValidationFunctions.StringMaxLength(vm.Extension, 10));
		/// <summary>
		/// Uses the same double-limit pattern with 1000; again, keep both numbers equal.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IDEL_FileTypeViewModel> ruleLocalAppFilePathStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_FileTypeViewModel>("DEL_FileType", "LocalAppFilePath", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.LocalAppFilePath, 1000));
		/// <summary>
		/// The reference rule, shaped like those of the other adders, tests DeletedItemID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_FileTypeViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_FileTypeViewModel>("DEL_FileType", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		/// <summary>
		/// TenantID counterpart of the DeletedItemID rule.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_FileTypeViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_FileTypeViewModel>("DEL_FileType", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_FileTypeValidationTestAdder class.
		/// </summary>
		public DEL_FileTypeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_FileTypeViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddViewModelValidationTest(ruleExtensionStringNotEmpty);
			// Extension gets two separate tests, emptiness and then length, each registered on its
			// own.
			AddViewModelValidationTest(ruleExtensionStringMaxLength);
			// Length is the only test for LocalAppFilePath.
			AddViewModelValidationTest(ruleLocalAppFilePathStringMaxLength);
			// Nested validation of the DeletedItem view model, using
			// DeletedItemValidationTestAdderFactory as its factory type.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			// This rule reads DeletedItemID directly, independent of the nested object.
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			// Tenant follows the same object-then-ID pattern.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Seventh and last registration.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
