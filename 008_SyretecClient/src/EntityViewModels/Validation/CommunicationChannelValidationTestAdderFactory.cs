/*
 * Each call creates a new CommunicationChannelValidationTestAdder with the arguments passed
 * through unchanged. No adder state is shared between view models; only the static rule objects
 * are.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation;

public class CommunicationChannelValidationTestAdderFactory
        : IEntityValidationTestAdderFactory<ICommunicationChannelViewModel>
{
    public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, ICommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
    {
        return new CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules);
    }
}
