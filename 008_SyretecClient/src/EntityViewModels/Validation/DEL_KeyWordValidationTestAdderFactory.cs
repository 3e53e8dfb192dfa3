using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_KeyWord
	/// </summary>
	public class DEL_KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_KeyWordViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_KeyWord
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Each call returns a new adder tied to this view model and collector. No state is
			// kept in the factory.
			return new DEL_KeyWordValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
