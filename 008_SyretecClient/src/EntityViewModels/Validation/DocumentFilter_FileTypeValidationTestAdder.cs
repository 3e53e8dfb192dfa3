/*
 * Assembles validation for a view model joining a document filter to a file type under a tenant.
 * Each of the DocumentFilter, FileType and Tenant references is covered twice. First the
 * referenced sub view model is validated through its own entity's adder factory, chosen by the
 * generic argument. Then a not-empty rule checks the link's own ID property. The factory at the
 * end creates one adder per call, so generic code that knows only the view model type can obtain
 * it.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DocumentFilter_FileTypeValidationTestAdder : EntityValidationTestAdder<IDocumentFilter_FileTypeViewModel>
	{
		public DocumentFilter_FileTypeValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                  IDocumentFilter_FileTypeViewModel viewModel, 
		                                                  IValidationTestCollector validationRules) :
			base (evt, pathes, viewModel, validationRules)
		{}
		
		/// <summary>
		/// Adds three pairs in a fixed order, registering each sub-entity validation before the ID
		/// rule for the same reference. The string passed is the sub view model's property name.
		/// </summary>
		protected override void AddAllValidationTests (IDocumentFilter_FileTypeViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDocumentFilterViewModel, DocumentFilterValidationTestAdderFactory> ("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest (ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<IFileTypeViewModel, FileTypeValidationTestAdderFactory> ("FileType", viewModel.FileType);
			AddViewModelValidationTest (ruleFileTypeIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory> ("Tenant", viewModel.Tenant);
			AddViewModelValidationTest (ruleTenantIDReferenceNotEmpty);
		}
		
		/// <summary>
		/// Shared by every instance of this adder. The lambda reads the ID from whichever view
		/// model the rule is run against, not from the one given to the constructor.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel> ruleDocumentFilterIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel>("DocumentFilter_FileType", "DocumentFilterID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentFilterID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel> ruleFileTypeIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel>("DocumentFilter_FileType", "FileTypeID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.FileTypeID)));
		private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel> ruleTenantIDReferenceNotEmpty =
				new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilter_FileTypeViewModel>("DocumentFilter_FileType", "TenantID", (vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)));
	}
	public class DocumentFilter_FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<Syretec.Client.EntityViewModels.IDocumentFilter_FileTypeViewModel>
	{		
		/// <summary>
		/// Hands evt, pathes, viewModel and validationRules straight to the adder's constructor.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, 
		                                                       Syretec.Client.EntityViewModels.IDocumentFilter_FileTypeViewModel viewModel, 
		                                                       IValidationTestCollector validationRules)
		{
			return new DocumentFilter_FileTypeValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}
}
