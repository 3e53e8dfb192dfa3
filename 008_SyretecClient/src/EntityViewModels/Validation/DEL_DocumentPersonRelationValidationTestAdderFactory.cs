using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_DocumentPersonRelation
	/// </summary>
	public class DEL_DocumentPersonRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentPersonRelationViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_DocumentPersonRelation
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentPersonRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			// A new adder is created per call, holding the supplied view model and collector. The
			// factory itself holds nothing between calls.
			return new DEL_DocumentPersonRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
