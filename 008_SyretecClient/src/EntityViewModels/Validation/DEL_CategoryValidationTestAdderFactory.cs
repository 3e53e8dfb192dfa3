/*
 * Each call returns a new DEL_CategoryValidationTestAdder, forwarding evt, pathes, viewModel and
 * validationRules unchanged so that the adder registers its rules into the given collector.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation;

public class DEL_CategoryValidationTestAdderFactory
        : IEntityValidationTestAdderFactory<IDEL_CategoryViewModel>
{
    public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_CategoryViewModel viewModel, IValidationTestCollector validationRules)
    {
        return new DEL_CategoryValidationTestAdder(evt, pathes, viewModel, validationRules);
    }
}
