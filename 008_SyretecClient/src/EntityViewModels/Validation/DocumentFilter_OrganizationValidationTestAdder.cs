/*
 * Registers validation for a view model joining a document filter and an organization under a
 * tenant. AddAllValidationTests walks the DocumentFilter, Organization and Tenant references. For
 * each it adds validation of the referenced sub view model, built by the adder factory named in
 * the generic argument, followed by a check that the corresponding ID is not empty. Rule objects
 * are static and shared across instances. The factory wraps construction so callers typed only by
 * the view model can create the adder.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DocumentFilter_OrganizationValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_OrganizationViewModel>
	{
		public DocumentFilter_OrganizationValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_OrganizationViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		/// <summary>
		/// Swapping the factory type argument on a line changes which adder validates that sub view
		/// model. The name string passed alongside is the same as the view model property being
		/// read.
		/// </summary>
		protected override void AddAllValidationTests (IDocumentFilter_OrganizationViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IOrganizationViewModel, OrganizationValidationTestAdderFactory> ("Organization", viewModel.Organization);
			AddViewModelValidationTest (ruleOrganizationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		/// <summary>
		/// Labels carry the entity name "DocumentFilter_Organization" and the checked property.
		/// Emptiness itself is decided by StandardValidationFunctions.ReferenceNotEmpty.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel>("DocumentFilter_Organization", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel> ruleOrganizationIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel>("DocumentFilter_Organization", "OrganizationID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_OrganizationViewModel>("DocumentFilter_Organization", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	/// <summary>
	/// Implements the generic factory interface closed over IDocumentFilter_OrganizationViewModel,
	/// returning the adder as IValidationTestAdder.
	/// </summary>
	public class DocumentFilter_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_OrganizationViewModel>
	{		
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_OrganizationViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_OrganizationValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
