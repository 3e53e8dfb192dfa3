using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Creates a new DEL_PersonValidationTestAdder on each call and passes the event, pathes, view
	/// model and collector through unchanged.
	/// </summary>
	public class DEL_PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_PersonViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_PersonValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
