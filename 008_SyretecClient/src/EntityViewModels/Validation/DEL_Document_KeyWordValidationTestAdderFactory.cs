using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_Document_KeyWord
	/// </summary>
	public class DEL_Document_KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Document_KeyWordViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_Document_KeyWord
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Each call yields a fresh adder for the given view model. Nothing is cached, so
			// adders for different keyword links stay independent.
			return new DEL_Document_KeyWordValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
