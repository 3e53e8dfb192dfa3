/*
 * Collects the validation tests for a DEL_DocumentPersonRelation view model. Static rules check
 * that DeletedItemID and TenantID are non-empty references. AddAllValidationTests interleaves
 * those rules with nested validations of the DeletedItem and Tenant view models, which are read
 * from the viewModel argument. Construction only passes the event, pathes, view model and
 * collector on to the base class.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Validation test adder for DEL_DocumentPersonRelation
	/// </summary>
	public class DEL_DocumentPersonRelationValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentPersonRelationViewModel>
	{
		/// <summary>
		/// Shared across all instances. The lambda takes the view model as its parameter, so no
		/// per-instance state is captured. The entity and property strings are literals and must be
		/// edited by hand if a name changes.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentPersonRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentPersonRelationViewModel>("DEL_DocumentPersonRelation", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		/// <summary>
		/// Identical in form to the DeletedItemID rule, but tests TenantID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentPersonRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentPersonRelationViewModel>("DEL_DocumentPersonRelation", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
		/// <summary>
		/// Initializes a new instance of the DEL_DocumentPersonRelationValidationTestAdder class.
		/// </summary>
		public DEL_DocumentPersonRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentPersonRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Adds all validation tests for the entity view model
		/// </summary>
		protected override void AddAllValidationTests(IDEL_DocumentPersonRelationViewModel viewModel)
		{
			// Add validation rules for direct properties
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			// The ID check is independent of the nested DeletedItem validation just above it,
			// because it reads the ID property, not the object.
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			// The nested Tenant view model is handed over under the name "Tenant" with
			// TenantValidationTestAdderFactory as its factory type.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// Pairs with the Tenant call above, keeping the object-then-ID order used for
			// DeletedItem.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
	}
}
