using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Factory class for creating validation tests for DEL_DocumentOrganizationRelation
	/// </summary>
	public class DEL_DocumentOrganizationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentOrganizationRelationViewModel>
	{
		/// <summary>
		/// Creates a new validation test adder for DEL_DocumentOrganizationRelation
		/// </summary>
		/// <param name="evt">Application event for logging</param>
		/// <param name="viewModel">The view model to validate</param>
		/// <param name="validationRules">Validation rule collector</param>
		/// <returns>A validation test adder for the specified entity type</returns>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			// Each call returns a new adder tied to this view model and collector. Nothing is
			// cached here, so rules for one relation never leak into another view model's
			// validation.
			return new DEL_DocumentOrganizationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
