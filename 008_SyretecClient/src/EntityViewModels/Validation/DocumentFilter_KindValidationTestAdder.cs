/*
 * Sets up validation for a view model that links a document filter to a document kind within a
 * tenant. This covers the DocumentFilter, Kind and Tenant references. For each, the referenced sub
 * view model gets validation from its own adder factory, and the link's ID for that reference gets
 * a not-empty rule. The rules are static fields shared by all instances. The factory class creates
 * an adder from the view model and the other constructor arguments.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DocumentFilter_KindValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_KindViewModel>
	{
		/// <summary>
		/// Adds no state of its own; all four arguments go to the base constructor.
		/// </summary>
		public DocumentFilter_KindValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_KindViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		protected override void AddAllValidationTests (IDocumentFilter_KindViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			// The reference is named "Kind" here and its ID property is KindID. Its sub view
			// model, however, is typed IDocumentKindViewModel and validated by
			// DocumentKindValidationTestAdderFactory.
			AddSubEntityViewModelValidation<IDocumentKindViewModel, DocumentKindValidationTestAdderFactory> ("Kind", viewModel.Kind);
			AddViewModelValidationTest (ruleKindIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel>("DocumentFilter_Kind", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		/// <summary>
		/// Checks KindID on the view model passed in when the rule runs, so this one static
		/// instance serves every adder.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel> ruleKindIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel>("DocumentFilter_Kind", "KindID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.KindID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_KindViewModel>("DocumentFilter_Kind", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	public class DocumentFilter_KindValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_KindViewModel>
	{		
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_KindViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_KindValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
