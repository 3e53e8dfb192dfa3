/*
 * Gathers the checks of a recycle bin entry view model. The base adder calls
 * AddAllValidationTests, which passes the tenant to the tenant adder and binds one shared static
 * reference rule to this view model. The factory lets another adder create this one by type
 * argument.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Adds the validation tests for a recycle bin entry: its Tenant sub-entity is validated
	/// through its own factory, and TenantID must be set.
	/// </summary>
	public class DeletedItemValidationTestAdder : EntityValidationTestAdder<IDeletedItemViewModel>
	{
		public DeletedItemValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDeletedItemViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDeletedItemViewModel viewModel)
		{
			// Does nothing if viewModel.Tenant is null or the pathes lack "Tenant"; the tenant
			// adder adds no checks of its own.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		/// <summary>
		/// Static and free of any view model, so one instance serves every adder; a TenantID of 0
		/// (or null, for the nullable overload) fails with state Error.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDeletedItemViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDeletedItemViewModel>(
			"DeletedItem",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	public class DeletedItemValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDeletedItemViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDeletedItemViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DeletedItemValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
