/*
 * Gathers the checks for a view model linking a document filter with a keyword inside a tenant.
 * AddAllValidationTests handles the DocumentFilter, KeyWord and Tenant references in turn. For
 * each one it registers validation of the referenced sub view model, then a rule that the link's
 * own ID for it is set. The three rules live in static fields, built once for the type and reused
 * by every adder. The factory class builds a new adder for each view model it is given.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// The generic argument ties the base class to IDocumentFilter_KeyWordViewModel, so
	/// AddAllValidationTests receives that interface directly.
	/// </summary>
	public class DocumentFilter_KeyWordValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_KeyWordViewModel>
	{
		public DocumentFilter_KeyWordValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_KeyWordViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		protected override void AddAllValidationTests (IDocumentFilter_KeyWordViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IKeyWordViewModel, KeyWordValidationTestAdderFactory> ("KeyWord", viewModel.KeyWord);
			AddViewModelValidationTest (ruleKeyWordIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		/// <summary>
		/// Each rule is named with the entity "DocumentFilter_KeyWord" and the property it tests.
		/// The emptiness decision is left to StandardValidationFunctions.ReferenceNotEmpty.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel>("DocumentFilter_KeyWord", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel> ruleKeyWordIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel>("DocumentFilter_KeyWord", "KeyWordID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.KeyWordID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KeyWordViewModel>("DocumentFilter_KeyWord", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	public class DocumentFilter_KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_KeyWordViewModel>
	{		
		/// <summary>
		/// Returns a new adder on every call; no instance is cached or shared.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_KeyWordViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_KeyWordValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
