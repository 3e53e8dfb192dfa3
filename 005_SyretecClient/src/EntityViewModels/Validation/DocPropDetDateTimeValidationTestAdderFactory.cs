using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation;

/// <summary>
/// Builds the rule adder of a date property; the views of date properties validate with it before
/// they save.
/// </summary>
public class DocPropDetDateTimeValidationTestAdderFactory
        : IEntityValidationTestAdderFactory<IDocPropDetDateTimeViewModel>
{
    public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocPropDetDateTimeViewModel viewModel, IValidationTestCollector validationRules)
    {
        return new DocPropDetDateTimeValidationTestAdder(evt, pathes, viewModel, validationRules);
    }
}
