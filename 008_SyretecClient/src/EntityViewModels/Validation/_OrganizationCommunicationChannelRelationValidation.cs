/*
 * Declares the validation tests for organization-communication-channel-relation view models. The
 * stateless factory builds a new adder per call and passes its arguments to the
 * EntityValidationTestAdder base. The adder limits Description to 1000, requires Name to be
 * non-empty and at most 300 long, runs the tenant's own tests on viewModel.Tenant under "Tenant",
 * and requires TenantID to be set. The rule set is the same as the keyword validation's.
 */
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class OrganizationCommunicationChannelRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IOrganizationCommunicationChannelRelationViewModel>
	{
        /// <summary>
        /// Each call returns a fresh adder, so no two calls share an adder, its view model or its
        /// collector.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new OrganizationCommunicationChannelRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }

    public class OrganizationCommunicationChannelRelationValidationTestAdder : EntityValidationTestAdder<IOrganizationCommunicationChannelRelationViewModel>
    {
        public OrganizationCommunicationChannelRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
        : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// The entity name "OrganizationCommunicationChannelRelation" is repeated literally in all
        /// four rules, so a rename has to touch each one.
        /// </summary>
        protected override void AddAllValidationTests(IOrganizationCommunicationChannelRelationViewModel viewModel)
        {
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);
            // Tenant validation is delegated to the adder made by the tenant factory rather than
            // to rules declared here.
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }

        /// <summary>
        /// 1000 is both the rule's stated length and the lambda's limit. The two must stay equal,
        /// or the reported limit will differ from the one checked. The 300 limit on Name below
        /// works the same way.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IOrganizationCommunicationChannelRelationViewModel> ruleDescriptionStringMaxLength= new ViewModelValidationRuleStringMaxLength<IOrganizationCommunicationChannelRelationViewModel>("OrganizationCommunicationChannelRelation", "Description",1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
        private static ViewModelValidationRuleStringNotEmpty<IOrganizationCommunicationChannelRelationViewModel> ruleNameStringNotEmpty= new ViewModelValidationRuleStringNotEmpty<IOrganizationCommunicationChannelRelationViewModel>("OrganizationCommunicationChannelRelation", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IOrganizationCommunicationChannelRelationViewModel> ruleNameStringMaxLength= new ViewModelValidationRuleStringMaxLength<IOrganizationCommunicationChannelRelationViewModel>("OrganizationCommunicationChannelRelation", "Name",300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
        private static ViewModelValidationRuleReferenceNotEmpty<IOrganizationCommunicationChannelRelationViewModel> ruleTenantIDReferenceNotEmpty= new ViewModelValidationRuleReferenceNotEmpty<IOrganizationCommunicationChannelRelationViewModel>("OrganizationCommunicationChannelRelation", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }
}
