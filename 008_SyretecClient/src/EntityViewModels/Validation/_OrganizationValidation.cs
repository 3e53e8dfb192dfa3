/*
 * Declares the validation tests for organization view models and links them to those of related
 * entities. The stateless factory builds a new adder per call and passes its arguments to the
 * EntityValidationTestAdder base. The adder checks Description (1000), FullName (200) and Name
 * (non-empty, 300). It runs the tenant's tests on viewModel.Tenant and requires TenantID. Finally
 * it passes the CommunicationChannels and Locations lists to list validation, each with its own
 * factory.
 */
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IOrganizationViewModel>
	{
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }

    public class OrganizationValidationTestAdder : EntityValidationTestAdder<IOrganizationViewModel>
    {
        public OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IOrganizationViewModel viewModel, IValidationTestCollector validationRules)
        : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// Unlike the single-entity adders, this one also registers list validation. Rules for a
        /// single channel or location belong to the Organization_CommunicationChannel or
        /// Organization_Location validation, not here.
        /// </summary>
        protected override void AddAllValidationTests(IOrganizationViewModel viewModel)
        {
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            AddViewModelValidationTest(ruleFullNameStringMaxLength);
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
            // Each list is registered with its own view-model type and factory. The name string
            // ("CommunicationChannels", "Locations") is passed alongside the list, as "Tenant" is
            // above.
            AddSubEntityListViewModelValidation<IOrganization_CommunicationChannelViewModel, Organization_CommunicationChannelValidationTestAdderFactory>("CommunicationChannels", viewModel.CommunicationChannels);
            AddSubEntityListViewModelValidation<IOrganization_LocationViewModel, Organization_LocationValidationTestAdderFactory>("Locations", viewModel.Locations);
        }

        private static ViewModelValidationRuleStringMaxLength<IOrganizationViewModel> ruleDescriptionStringMaxLength= new ViewModelValidationRuleStringMaxLength<IOrganizationViewModel>("Organization", "Description",1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
        /// <summary>
        /// FullName has a 200 limit but no emptiness rule, so only Name is required. Each limit
        /// appears both as the rule's length and inside its lambda, and the two must be kept equal.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IOrganizationViewModel> ruleFullNameStringMaxLength= new ViewModelValidationRuleStringMaxLength<IOrganizationViewModel>("Organization", "FullName",200, vm => StandardValidationFunctions.StringMaxLength(vm.FullName, 200));
        private static ViewModelValidationRuleStringNotEmpty<IOrganizationViewModel> ruleNameStringNotEmpty= new ViewModelValidationRuleStringNotEmpty<IOrganizationViewModel>("Organization", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IOrganizationViewModel> ruleNameStringMaxLength= new ViewModelValidationRuleStringMaxLength<IOrganizationViewModel>("Organization", "Name",300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
        private static ViewModelValidationRuleReferenceNotEmpty<IOrganizationViewModel> ruleTenantIDReferenceNotEmpty= new ViewModelValidationRuleReferenceNotEmpty<IOrganizationViewModel>("Organization", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }
}
