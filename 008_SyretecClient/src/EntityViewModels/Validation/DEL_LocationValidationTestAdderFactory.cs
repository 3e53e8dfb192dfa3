/*
 * Creates a new DEL_LocationValidationTestAdder on each call and passes the event, pathes, view
 * model and collector through unchanged. No adder is shared between calls.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_LocationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_LocationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
