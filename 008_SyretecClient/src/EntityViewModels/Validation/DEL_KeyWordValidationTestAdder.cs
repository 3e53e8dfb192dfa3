/*
 * Adds the validation tests for a DEL_KeyWord view model. Static rules require DeletedItemID and
 * TenantID to be non-empty references. AddAllValidationTests pairs each rule with a nested
 * validation of the DeletedItem or Tenant view model, object first. The constructor only forwards
 * its four arguments to EntityValidationTestAdder.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_KeyWord
	/// </summary>
	public class DEL_KeyWordValidationTestAdder : EntityValidationTestAdder<IDEL_KeyWordViewModel>
	{
		/// <summary>
		/// Shared static rule. The lambda uses only its vm parameter, so one instance works for
		/// every adder.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_KeyWordViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_KeyWordViewModel>("DEL_KeyWord", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		/// <summary>
		/// The TenantID rule has the same shape as the DeletedItemID rule.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_KeyWordViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_KeyWordViewModel>("DEL_KeyWord", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_KeyWordValidationTestAdder class.
		/// </summary>
		public DEL_KeyWordValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_KeyWordViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			// Reads DeletedItemID on this view model, separately from the nested DeletedItem
			// validation above.
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			// Nested Tenant validation uses TenantValidationTestAdderFactory as its type argument.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Completes the Tenant pair, so four tests are registered in all.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
