/*
 * Adds the validation tests for a DEL_Document_KeyWord view model. Two static rules require the
 * DocumentID and TenantID references to be non-empty. AddAllValidationTests places each rule after
 * a nested validation of the corresponding Document or Tenant view model taken from its argument.
 * The constructor forwards everything to EntityValidationTestAdder.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_Document_KeyWord
	/// </summary>
	public class DEL_Document_KeyWordValidationTestAdder : EntityValidationTestAdder<IDEL_Document_KeyWordViewModel>
	{
		/// <summary>
		/// One rule per class rather than per instance. It is safe to share because the lambda only
		/// uses its vm parameter.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_KeyWordViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_KeyWordViewModel>("DEL_Document_KeyWord", "DocumentID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentID));
		/// <summary>
		/// TenantID counterpart of the DocumentID rule, with the same entity label.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_KeyWordViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_KeyWordViewModel>("DEL_Document_KeyWord", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_Document_KeyWordValidationTestAdder class.
		/// </summary>
		public DEL_Document_KeyWordValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Document_KeyWordViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDEL_DocumentViewModel, DEL_DocumentValidationTestAdderFactory>("Document", viewModel.Document);
			// Independent of the Document object: this rule looks only at DocumentID.
			AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
			// Nested tenant validation, built with TenantValidationTestAdderFactory as the type
			// argument.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Final test; the method registers four tests in total, two nested and two reference
			// rules.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
