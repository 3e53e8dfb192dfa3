/*
 * Registers the validation rules for a communication channel: maximum lengths for Definition
 * (300), Description (1000) and Name (300), a non-empty Name, the tenant's own rules and a
 * non-empty TenantID. The rule objects are static readonly, built once and shared by all adders of
 * this type. AddAllValidationTests passes them to the base class in a fixed order.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation;

public class CommunicationChannelValidationTestAdder
    : EntityValidationTestAdder<ICommunicationChannelViewModel>
{
    public CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, ICommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) : base(evt, pathes, viewModel, validationRules)
    {
    }

    protected override void AddAllValidationTests(ICommunicationChannelViewModel viewModel)
    {
        AddViewModelValidationTest(ruleDefinitionStringMaxLength);
        AddViewModelValidationTest(ruleDescriptionStringMaxLength);
        // Name is checked by two separate rules, one for emptiness and one for length.
        AddViewModelValidationTest(ruleNameStringNotEmpty);
        AddViewModelValidationTest(ruleNameStringMaxLength);
        // Tenant validation runs through TenantValidationTestAdderFactory under the Tenant
        // property name, before the TenantID check.
        AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>(nameof(viewModel.Tenant), viewModel.Tenant);
        AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
    }

    /// <summary>
    /// Each rule carries the entity name and the property name, and a length rule also carries the
    /// limit that its lambda passes to StandardValidationFunctions. For example, a 301-character
    /// Definition is above the 300 given in both places.
    /// </summary>
    static private readonly ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel> ruleDefinitionStringMaxLength = new ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel>("CommunicationChannel", nameof(ICommunicationChannelViewModel.Definition), 300, vm => StandardValidationFunctions.StringMaxLength(vm.Definition, 300));
    static private readonly ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel> ruleDescriptionStringMaxLength = new ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel>("CommunicationChannel", nameof(ICommunicationChannelViewModel.Description), 1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
    static private readonly ViewModelValidationRuleStringNotEmpty<ICommunicationChannelViewModel> ruleNameStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<ICommunicationChannelViewModel>("CommunicationChannel", nameof(ICommunicationChannelViewModel.Name), vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
    static private readonly ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel> ruleNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<ICommunicationChannelViewModel>("CommunicationChannel", nameof(ICommunicationChannelViewModel.Name), 300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
    /// <summary>
    /// The property name is the literal "TenantID", which matches the TenantID member that the
    /// lambda reads.
    /// </summary>
    static private readonly ViewModelValidationRuleReferenceNotEmpty<ICommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<ICommunicationChannelViewModel>("CommunicationChannel", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
}
