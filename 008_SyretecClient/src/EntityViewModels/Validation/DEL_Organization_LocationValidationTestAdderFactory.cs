/*
 * Returns a fresh DEL_Organization_LocationValidationTestAdder for each call.
 * DEL_OrganizationValidationTestAdder names this factory for the items of its Locations list.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_Organization_LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Organization_LocationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Organization_LocationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_Organization_LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
