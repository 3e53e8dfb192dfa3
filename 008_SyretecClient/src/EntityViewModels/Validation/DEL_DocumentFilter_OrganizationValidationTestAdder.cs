/*
 * Registers validation for a document filter organization link. The DocumentFilter and Tenant view
 * models are validated through their factories, and the DocumentFilterID and TenantID keys must
 * not be empty. The two rule objects are static and shared by all adders of this type, and each
 * lambda reads the view model only when the rule runs. The factory below is the one
 * DEL_DocumentFilterValidationTestAdder names for its Organizations list, so each item in that
 * list is validated by this adder type.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentFilter_OrganizationValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentFilter_OrganizationViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The strings identify the entity and the field being checked; keep them matched to the
		/// DocumentFilterID that the lambda reads.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_OrganizationViewModel> ruleDocumentFilterIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_OrganizationViewModel> ("DEL_DocumentFilter_Organization", "DocumentFilterID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DocumentFilterID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_OrganizationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_OrganizationViewModel> ("DEL_DocumentFilter_Organization", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentFilter_OrganizationValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_OrganizationViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentFilter_OrganizationViewModel viewModel)
		{
			// The parent filter is validated with DEL_DocumentFilterValidationTestAdderFactory,
			// which is also what builds the adder that lists these organization items.
			AddSubEntityViewModelValidation<IDEL_DocumentFilterViewModel, DEL_DocumentFilterValidationTestAdderFactory>("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest(ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		#endregion

	}

	public class DEL_DocumentFilter_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentFilter_OrganizationViewModel>
	{
		/// <summary>
		/// Returns a fresh adder on each call and forwards the arguments unchanged.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_DocumentFilter_OrganizationValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}

}
