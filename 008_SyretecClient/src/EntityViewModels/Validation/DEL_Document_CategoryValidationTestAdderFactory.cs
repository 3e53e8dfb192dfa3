using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_Document_Category
	/// </summary>
	public class DEL_Document_CategoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Document_CategoryViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_Document_Category
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_CategoryViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Returns a new adder per call, bound to this view model and collector. No state is
			// shared between created adders.
			return new DEL_Document_CategoryValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
