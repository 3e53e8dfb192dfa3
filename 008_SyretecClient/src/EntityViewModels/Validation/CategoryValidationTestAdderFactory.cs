/*
 * Each call builds a new CategoryValidationTestAdder with every argument passed through unchanged.
 * This matches how factory types such as TenantValidationTestAdderFactory are passed as type
 * arguments to AddSubEntityViewModelValidation.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation;

public class CategoryValidationTestAdderFactory
        : IEntityValidationTestAdderFactory<ICategoryViewModel>
{
    public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, ICategoryViewModel viewModel, IValidationTestCollector validationRules)
    {
        return new CategoryValidationTestAdder(evt, pathes, viewModel, validationRules);
    }
}
