/*
 * Returns a new DEL_OrganizationValidationTestAdder on each call. The communication-channel and
 * location adders name this factory when they validate their Organization.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_OrganizationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
