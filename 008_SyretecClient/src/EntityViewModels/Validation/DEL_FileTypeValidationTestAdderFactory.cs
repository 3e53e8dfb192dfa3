using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_FileType
	/// </summary>
	public class DEL_FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_FileTypeViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_FileType
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
		{
			// A fresh adder is created per call for the given view model and collector. The
			// factory holds nothing.
			return new DEL_FileTypeValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
