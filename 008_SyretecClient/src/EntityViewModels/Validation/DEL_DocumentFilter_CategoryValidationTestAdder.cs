/*
 * Registers validation for a document filter category link. Its DocumentFilter and Tenant view
 * models are validated through their factories, and the DocumentFilterID and TenantID keys must
 * not be empty. The two rules are static and shared by all instances, and each lambda reads the
 * view model only when the rule runs. The factory below is the one
 * DEL_DocumentFilterValidationTestAdder names for its Categories list, so each item in that list
 * is handled by this adder type.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentFilter_CategoryValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentFilter_CategoryViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The entity name "DEL_DocumentFilter_Category" and the property name must match the type
		/// and the property the lambda reads.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_CategoryViewModel> ruleDocumentFilterIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_CategoryViewModel> ("DEL_DocumentFilter_Category", "DocumentFilterID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DocumentFilterID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_CategoryViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_CategoryViewModel> ("DEL_DocumentFilter_Category", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentFilter_CategoryValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_CategoryViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentFilter_CategoryViewModel viewModel)
		{
			// The parent filter is validated with the same factory the filter uses for itself,
			// under the name DocumentFilter.
			AddSubEntityViewModelValidation<IDEL_DocumentFilterViewModel, DEL_DocumentFilterValidationTestAdderFactory>("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest(ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		#endregion

	}

	public class DEL_DocumentFilter_CategoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentFilter_CategoryViewModel>
	{
		/// <summary>
		/// Holds no state and only forwards its arguments to the constructor.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_CategoryViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_DocumentFilter_CategoryValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}

}
