/*
 * Registers validation for a document kind view model. The DeletedItem and Tenant view models are
 * validated through their factories, and the DeletedItemID and TenantID keys must not be empty.
 * Unlike the filter link types, it has no DocumentFilter reference. Its rules are static and
 * shared by all instances.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentKindValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentKindViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The entity and property strings name the field being checked, and they must match the
		/// DeletedItemID read in the lambda.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentKindViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentKindViewModel> ("DEL_DocumentKind", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentKindViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentKindViewModel> ("DEL_DocumentKind", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentKindValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentKindViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentKindViewModel viewModel)
		{
			// The nested DeletedItem validation and the DeletedItemID rule that follows cover both
			// the related object and its key.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		#endregion

	}

}
