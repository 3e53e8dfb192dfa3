/*
 * Returns a new DEL_OrganizationCommunicationChannelRelationValidationTestAdder per call. The
 * class implements IEntityValidationTestAdderFactory for its view model type, which is the form
 * that the sub-entity calls in this code take as their second type argument.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_OrganizationCommunicationChannelRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_OrganizationCommunicationChannelRelationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_OrganizationCommunicationChannelRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
