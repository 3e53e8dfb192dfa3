/*
 * Registers the validation tests for a DEL_Document_Person view model. Static rules require
 * non-empty DocumentID and TenantID references. AddAllValidationTests alternates nested validation
 * of the Document and Tenant view models with those ID rules. The constructor only forwards the
 * event, pathes, view model and collector to the base class.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_Document_Person
	/// </summary>
	public class DEL_Document_PersonValidationTestAdder : EntityValidationTestAdder<IDEL_Document_PersonViewModel>
	{
		/// <summary>
		/// Shared rule instance. The view model is supplied through vm when the rule runs, so no
		/// instance data is held.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_PersonViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_PersonViewModel>("DEL_Document_Person", "DocumentID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocumentID));
		/// <summary>
		/// The same pattern as the DocumentID rule, for TenantID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_PersonViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Document_PersonViewModel>("DEL_Document_Person", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_Document_PersonValidationTestAdder class.
		/// </summary>
		public DEL_Document_PersonValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_PersonViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Document_PersonViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDEL_DocumentViewModel, DEL_DocumentValidationTestAdderFactory>("Document", viewModel.Document);
			// Reads DocumentID itself, so it is registered regardless of the Document view model
			// passed to nested validation above.
			AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
			// Nested Tenant validation uses TenantValidationTestAdderFactory as its factory type.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Last of the four registrations, in object-then-ID order.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
