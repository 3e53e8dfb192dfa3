/*
 * Assembles the validation tests for a DEL_Document_Organization view model. The static rules
 * require DocumentID and TenantID to hold non-empty references. AddAllValidationTests passes the
 * Document and Tenant view models to nested validation, each followed by the matching ID rule. The
 * constructor contributes nothing beyond calling the base constructor with its four arguments.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_Document_Organization
	/// </summary>
	public class DEL_Document_OrganizationValidationTestAdder : EntityValidationTestAdder<IDEL_Document_OrganizationViewModel>
	{
		/// <summary>
		/// Static field shared by all instances. The lambda receives the view model as vm and
		/// captures nothing. Its labels are "DEL_Document_Organization" and "DocumentID".
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_OrganizationViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_OrganizationViewModel>("DEL_Document_Organization", "DocumentID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentID));
		/// <summary>
		/// Built the same way as the DocumentID rule, for TenantID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_OrganizationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_OrganizationViewModel>("DEL_Document_Organization", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_Document_OrganizationValidationTestAdder class.
		/// </summary>
		public DEL_Document_OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Document_OrganizationViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDEL_DocumentViewModel, DEL_DocumentValidationTestAdderFactory>("Document", viewModel.Document);
			// The DocumentID rule follows the nested Document validation and is evaluated on this
			// view model's own ID property.
			AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
			// Tenant gets the same pair of calls, starting with its nested view model and
			// TenantValidationTestAdderFactory.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Closes the Tenant pair with its reference check.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
