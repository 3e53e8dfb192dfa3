/*
 * Provides the validation tests for a view model linking a document filter to a person within a
 * tenant. Three references are covered: DocumentFilter, Person and Tenant. Each is checked by
 * validation of the referenced sub view model, delegated to that entity's adder factory, and by a
 * rule requiring the link's own ID for it to be non-empty. The rules are static and built once for
 * the class. The factory returns a fresh adder for each view model.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DocumentFilter_PersonValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_PersonViewModel>
	{
		public DocumentFilter_PersonValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_PersonViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		/// <summary>
		/// Sub-entity validation comes before the ID rule for each reference. The references follow
		/// the order DocumentFilter, Person, Tenant.
		/// </summary>
		protected override void AddAllValidationTests (IDocumentFilter_PersonViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IPersonViewModel, PersonValidationTestAdderFactory> ("Person", viewModel.Person);
			AddViewModelValidationTest (rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel>("DocumentFilter_Person", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		/// <summary>
		/// Reads PersonID from the view model the rule is applied to, so the one static instance
		/// serves every adder.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel> rulePersonIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel>("DocumentFilter_Person", "PersonID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_PersonViewModel>("DocumentFilter_Person", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	public class DocumentFilter_PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_PersonViewModel>
	{		
		/// <summary>
		/// Builds a new adder per call from the unchanged arguments.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_PersonViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_PersonValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
