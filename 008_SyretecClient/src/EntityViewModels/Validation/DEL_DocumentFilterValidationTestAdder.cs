/*
 * Builds the validation tests for a document filter view model: a length limit on FilePath,
 * non-empty checks on the DeletedItemID and TenantID keys, nested validation of the DeletedItem
 * and Tenant view models, and list validation for six child collections. The rule objects are
 * static, so they are built once and shared by every adder instance. Each lambda reads the view
 * model only when its rule is evaluated. The factory class lets other adders ask for this adder
 * through a generic type argument, as the child adders below do for their DocumentFilter
 * reference.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentFilterValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentFilterViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The limit 1000 is given twice, once to the rule and once to the check it runs. Both must
		/// change together, or the limit the rule states and the limit actually tested will differ.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IDEL_DocumentFilterViewModel> ruleFilePathStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_DocumentFilterViewModel> ("DEL_DocumentFilter", "FilePath", 1000, vm => StandardValidationFunctions.StringMaxLength (vm.FilePath, 1000));
		/// <summary>
		/// The strings name the entity and the property being checked, and they must match the
		/// property the lambda reads, here DeletedItemID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilterViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilterViewModel> ("DEL_DocumentFilter", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilterViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilterViewModel> ("DEL_DocumentFilter", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentFilterValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilterViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentFilterViewModel viewModel)
		{
			AddViewModelValidationTest(ruleFilePathStringMaxLength);
			// Each reference is covered twice. The related view model is validated through its
			// factory, and its foreign key ID gets its own non-empty rule on the next line.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// Each child list adder validates its DocumentFilter reference through
			// DEL_DocumentFilterValidationTestAdderFactory, so these types refer back to this one;
			// how deep that nesting goes is left to the base class.
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_CategoryViewModel, DEL_DocumentFilter_CategoryValidationTestAdderFactory>("Categories", viewModel.Categories);
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_FileTypeViewModel, DEL_DocumentFilter_FileTypeValidationTestAdderFactory>("FileTypes", viewModel.FileTypes);
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_KeyWordViewModel, DEL_DocumentFilter_KeyWordValidationTestAdderFactory>("KeyWords", viewModel.KeyWords);
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_KindViewModel, DEL_DocumentFilter_KindValidationTestAdderFactory>("Kinds", viewModel.Kinds);
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_OrganizationViewModel, DEL_DocumentFilter_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
			AddSubEntityListViewModelValidation<IDEL_DocumentFilter_PersonViewModel, DEL_DocumentFilter_PersonValidationTestAdderFactory>("Persons", viewModel.Persons);
		}

		#endregion

	}

	public class DEL_DocumentFilterValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentFilterViewModel>
	{
		/// <summary>
		/// Keeps no state of its own and passes its four arguments straight to the adder's
		/// constructor.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilterViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_DocumentFilterValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}

}
