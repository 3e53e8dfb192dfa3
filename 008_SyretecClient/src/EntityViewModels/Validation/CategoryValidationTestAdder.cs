/*
 * Registers the validation rules for a category view model: length limits on Description and Name,
 * a non-empty Name, the tenant's own rules through its adder factory, and a non-empty TenantID.
 * The rule objects are static readonly, so they are built once and shared by every adder instance.
 * AddAllValidationTests only hands them to the base class in a fixed order.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation;

public class CategoryValidationTestAdder
    : EntityValidationTestAdder<ICategoryViewModel>
{
    public CategoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, ICategoryViewModel viewModel, IValidationTestCollector validationRules) : base(evt, pathes, viewModel, validationRules)
    {
    }

    protected override void AddAllValidationTests(ICategoryViewModel viewModel)
    {
        AddViewModelValidationTest(ruleDescriptionStringMaxLength);
        AddViewModelValidationTest(ruleNameStringNotEmpty);
        AddViewModelValidationTest(ruleNameStringMaxLength);
        // The referenced tenant is validated by TenantValidationTestAdderFactory under the Tenant
        // property name, before the TenantID reference check.
        AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>(nameof(viewModel.Tenant), viewModel.Tenant);
        AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
    }

    /// <summary>
    /// Each limit appears twice: once as the rule's stated maximum and once inside the check
    /// lambda, as with 1000 for Description. Changing one without the other would make the stated
    /// limit differ from the one checked.
    /// </summary>
    static private readonly ViewModelValidationRuleStringMaxLength<ICategoryViewModel> ruleDescriptionStringMaxLength = new ViewModelValidationRuleStringMaxLength<ICategoryViewModel>("Category", nameof(ICategoryViewModel.Description), 1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
    static private readonly ViewModelValidationRuleStringNotEmpty<ICategoryViewModel> ruleNameStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<ICategoryViewModel>("Category", nameof(ICategoryViewModel.Name), vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
    static private readonly ViewModelValidationRuleStringMaxLength<ICategoryViewModel> ruleNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<ICategoryViewModel>("Category", nameof(ICategoryViewModel.Name), 300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
    static private readonly ViewModelValidationRuleReferenceNotEmpty<ICategoryViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<ICategoryViewModel>("Category", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
}
