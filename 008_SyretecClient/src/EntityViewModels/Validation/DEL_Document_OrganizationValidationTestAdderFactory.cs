using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_Document_Organization
	/// </summary>
	public class DEL_Document_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Document_OrganizationViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_Document_Organization
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Document_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Creates a new adder per call, tied to the supplied view model and collector. The
			// factory keeps no state.
			return new DEL_Document_OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
