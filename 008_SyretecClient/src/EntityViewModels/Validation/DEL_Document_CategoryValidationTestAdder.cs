/*
 * Gathers the validation tests for a DEL_Document_Category view model. It has no DeletedItem link;
 * instead it refers to a document. Static rules require DocumentID and TenantID to be non-empty
 * references, and AddAllValidationTests registers each rule right after handing the matching
 * Document or Tenant view model to nested validation. The constructor just forwards its arguments
 * to the base class.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_Document_Category
	/// </summary>
	public class DEL_Document_CategoryValidationTestAdder : EntityValidationTestAdder<IDEL_Document_CategoryViewModel>
	{
		/// <summary>
		/// Static and stateless: the view model arrives through vm at check time, so one instance
		/// of the rule is enough for every adder.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_CategoryViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_CategoryViewModel>("DEL_Document_Category", "DocumentID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentID));
		/// <summary>
		/// Same construction as the DocumentID rule, applied to TenantID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_CategoryViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_CategoryViewModel>("DEL_Document_Category", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_Document_CategoryValidationTestAdder class.
		/// </summary>
		public DEL_Document_CategoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_CategoryViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Document_CategoryViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDEL_DocumentViewModel, DEL_DocumentValidationTestAdderFactory>("Document", viewModel.Document);
			// Checks DocumentID on this view model itself, separately from the nested Document
			// validation registered just before it.
			AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
			// DEL_DocumentValidationTestAdderFactory was used for Document above; Tenant uses
			// TenantValidationTestAdderFactory.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// The tenant reference rule comes last, after its nested view model.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
