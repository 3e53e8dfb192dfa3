using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_Document_Person
	/// </summary>
	public class DEL_Document_PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Document_PersonViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_Document_Person
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_PersonViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Each call returns a new adder bound to the arguments. No instance is reused between
			// view models.
			return new DEL_Document_PersonValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
