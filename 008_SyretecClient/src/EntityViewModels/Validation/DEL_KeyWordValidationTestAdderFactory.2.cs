/*
 * Builds the validation-test adder for IDEL_KeyWordViewModel: each call returns a new
 * DEL_KeyWordValidationTestAdder that receives the event, pathes, view model and collector exactly
 * as given.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_KeyWordViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_KeyWordValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
