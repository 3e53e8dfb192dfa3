using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Creates a fresh DEL_OrganizationLocationRelationValidationTestAdder for each call. The four
	/// arguments are handed through unchanged, so the caller decides which event, pathes and
	/// collector it uses.
	/// </summary>
	public class DEL_OrganizationLocationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_OrganizationLocationRelationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_OrganizationLocationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
