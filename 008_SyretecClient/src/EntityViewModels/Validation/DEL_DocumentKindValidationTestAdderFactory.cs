using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_DocumentKind
	/// </summary>
	public class DEL_DocumentKindValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentKindViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_DocumentKind
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentKindViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Each call builds a fresh adder bound to the given view model, event, paths and
			// collector. The factory keeps no state, so one instance can serve any number of view
			// models.
			return new DEL_DocumentKindValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
