/*
 * Builds the validation tests for a view model that links a document filter to a category within a
 * tenant. For each of the three references it first attaches validation of the referenced sub view
 * model, built by that entity's own adder factory, and then adds a rule that the matching ID is
 * not empty. The three rules are static, so every adder instance shares the same rule objects. The
 * factory class lets generic code create this adder from its view model.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DocumentFilter_CategoryValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_CategoryViewModel>
	{
		public DocumentFilter_CategoryValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_CategoryViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		/// <summary>
		/// The steps run in a fixed order, in pairs. Sub view model validation is added under the
		/// name "Category", followed by the CategoryID check, and DocumentFilter and Tenant are
		/// handled the same way.
		/// </summary>
		protected override void AddAllValidationTests (IDocumentFilter_CategoryViewModel viewModel)
		{
			AddSubEntityViewModelValidation<ICategoryViewModel, CategoryValidationTestAdderFactory> ("Category", viewModel.Category);
			AddViewModelValidationTest (ruleCategoryIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		/// <summary>
		/// Static initializers run before the first instance is built, so these rule objects
		/// already exist when AddAllValidationTests adds them. Each rule is tagged with the entity
		/// name and the property it checks.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel> ruleCategoryIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel>("DocumentFilter_Category", "CategoryID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.CategoryID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel>("DocumentFilter_Category", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_CategoryViewModel>("DocumentFilter_Category", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	public class DocumentFilter_CategoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_CategoryViewModel>
	{		
		/// <summary>
		/// Passes all four arguments unchanged to a new adder on each call.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_CategoryViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_CategoryValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
