/*
 * Registers validation for an organization-location relation view model. Its DeletedItem and
 * Tenant are each validated through their own factories, followed by a not-empty rule on
 * DeletedItemID and on TenantID. Both rules are static, so every instance shares the same two
 * objects, and each rule reads the ID only when it runs.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_OrganizationLocationRelationValidationTestAdder : EntityValidationTestAdder<IDEL_OrganizationLocationRelationViewModel>
	{
		public DEL_OrganizationLocationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_OrganizationLocationRelationViewModel viewModel)
		{
			// The nested view model is taken from viewModel here, at call time. The ID rule below
			// reads DeletedItemID later, through its lambda.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		/// <summary>
		/// The "DEL_OrganizationLocationRelation" and "DeletedItemID" texts are not linked to the
		/// lambda by the compiler, so keep them in step by hand.
		/// </summary>
		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationLocationRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationLocationRelationViewModel>("DEL_OrganizationLocationRelation", "DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationLocationRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationLocationRelationViewModel>("DEL_OrganizationLocationRelation", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
