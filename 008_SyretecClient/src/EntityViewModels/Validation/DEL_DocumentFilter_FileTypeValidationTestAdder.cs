/*
 * Registers validation for a document filter file type link. The DocumentFilter and Tenant view
 * models are validated through their factories, and the DocumentFilterID and TenantID keys must
 * not be empty. Both rules are static, so they are built once for the type and shared by every
 * adder. The factory below is used by DEL_DocumentFilterValidationTestAdder for its FileTypes
 * list, which makes each item in that list validated by this adder type.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentFilter_FileTypeValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentFilter_FileTypeViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The strings name the entity and the field that are checked; they have to stay in step
		/// with the DocumentFilterID that the lambda reads.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_FileTypeViewModel> ruleDocumentFilterIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_FileTypeViewModel> ("DEL_DocumentFilter_FileType", "DocumentFilterID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DocumentFilterID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_FileTypeViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_FileTypeViewModel> ("DEL_DocumentFilter_FileType", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentFilter_FileTypeValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_FileTypeViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentFilter_FileTypeViewModel viewModel)
		{
			// The nested validation of the parent filter and the non-empty rule on its ID together
			// cover both the related object and its key.
			AddSubEntityViewModelValidation<IDEL_DocumentFilterViewModel, DEL_DocumentFilterValidationTestAdderFactory>("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest(ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		#endregion

	}

	public class DEL_DocumentFilter_FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentFilter_FileTypeViewModel>
	{
		/// <summary>
		/// Forwards all four arguments unchanged and keeps nothing between calls.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_DocumentFilter_FileTypeValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}

}
