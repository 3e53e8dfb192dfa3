using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Adds the validation tests for a tenant. A tenant has no required field and no limited
	/// text, and no reference of its own, so there is nothing to check; the adder exists so that
	/// entities can validate their tenant as a sub-entity like any other.
	/// </summary>
	public class TenantValidationTestAdder : EntityValidationTestAdder<ITenantViewModel>
	{
		public TenantValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, ITenantViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(ITenantViewModel viewModel)
		{
		}
	}

	public class TenantValidationTestAdderFactory : IEntityValidationTestAdderFactory<ITenantViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, ITenantViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new TenantValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
