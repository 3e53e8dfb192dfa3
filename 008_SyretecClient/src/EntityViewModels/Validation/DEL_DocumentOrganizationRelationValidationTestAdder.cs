/*
 * Registers the validation tests for a DEL_DocumentOrganizationRelation view model. Two static
 * rules require its DeletedItemID and TenantID references to be non-empty, and
 * AddAllValidationTests pairs each rule with a nested validation of the matching DeletedItem or
 * Tenant view model. The constructor adds nothing of its own and forwards its four arguments to
 * EntityValidationTestAdder.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_DocumentOrganizationRelation
	/// </summary>
	public class DEL_DocumentOrganizationRelationValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentOrganizationRelationViewModel>
	{
		/// <summary>
		/// Static, so one rule object serves every adder and every view model. The lambda reads
		/// DeletedItemID from its vm argument rather than capturing an instance, which is what
		/// allows the sharing. The two strings label the entity and the property.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentOrganizationRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentOrganizationRelationViewModel>("DEL_DocumentOrganizationRelation", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		/// <summary>
		/// Same shape as the DeletedItemID rule, applied to TenantID. The entity label is a
		/// literal, so it does not follow a rename of the class.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentOrganizationRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentOrganizationRelationViewModel>("DEL_DocumentOrganizationRelation", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_DocumentOrganizationRelationValidationTestAdder class.
		/// </summary>
		public DEL_DocumentOrganizationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_DocumentOrganizationRelationViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			// This rule reads DeletedItemID directly, so it is registered whether or not
			// viewModel.DeletedItem is set.
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			// Tenant follows the same pattern, naming TenantValidationTestAdderFactory as the
			// factory type for the nested tests.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// The calls run in this order: reference object first, then its ID.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
