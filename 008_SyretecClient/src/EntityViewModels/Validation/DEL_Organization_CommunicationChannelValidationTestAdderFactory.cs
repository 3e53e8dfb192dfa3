/*
 * Creates a new DEL_Organization_CommunicationChannelValidationTestAdder per call.
 * DEL_OrganizationValidationTestAdder names this factory for the items of its
 * CommunicationChannels list.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_Organization_CommunicationChannelValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Organization_CommunicationChannelViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Organization_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_Organization_CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
