/*
 * Declares the validation tests for location view models. The stateless factory builds a new adder
 * per call and passes its arguments to the EntityValidationTestAdder base. The adder requires City
 * to be non-empty and caps City and Street at 300, Country at 100, and HouseNumber and PostalCode
 * at 10. It then runs the tenant's own tests on viewModel.Tenant and requires TenantID to be set.
 */
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<ILocationViewModel>
	{
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, ILocationViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }

    public class LocationValidationTestAdder : EntityValidationTestAdder<ILocationViewModel>
    {
        public LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, ILocationViewModel viewModel, IValidationTestCollector validationRules)
        : base(evt, pathes, viewModel, validationRules)
        {
        }

        protected override void AddAllValidationTests(ILocationViewModel viewModel)
        {
            // City is the only address field with a non-empty rule. Country, HouseNumber,
            // PostalCode and Street have only length limits.
            AddViewModelValidationTest(ruleCityStringNotEmpty);
            AddViewModelValidationTest(ruleCityStringMaxLength);
            AddViewModelValidationTest(ruleCountryStringMaxLength);
            AddViewModelValidationTest(ruleHouseNumberStringMaxLength);
            AddViewModelValidationTest(rulePostalCodeStringMaxLength);
            AddViewModelValidationTest(ruleStreetStringMaxLength);
            // The tenant's own rules come from the adder that TenantValidationTestAdderFactory
            // creates for viewModel.Tenant, under the name "Tenant". The TenantID rule below
            // checks this location's reference separately.
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }

        private static ViewModelValidationRuleStringNotEmpty<ILocationViewModel> ruleCityStringNotEmpty= new ViewModelValidationRuleStringNotEmpty<ILocationViewModel>("Location", "City", vm => StandardValidationFunctions.StringNotEmpty(vm.City));
        private static ViewModelValidationRuleStringMaxLength<ILocationViewModel> ruleCityStringMaxLength= new ViewModelValidationRuleStringMaxLength<ILocationViewModel>("Location", "City",300, vm => StandardValidationFunctions.StringMaxLength(vm.City, 300));
        private static ViewModelValidationRuleStringMaxLength<ILocationViewModel> ruleCountryStringMaxLength= new ViewModelValidationRuleStringMaxLength<ILocationViewModel>("Location", "Country",100, vm => StandardValidationFunctions.StringMaxLength(vm.Country, 100));
        /// <summary>
        /// The tightest limits, 10 for HouseNumber and PostalCode, each appear twice: as the rule's
        /// stated length and inside the lambda. A change to one must be copied to the other.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<ILocationViewModel> ruleHouseNumberStringMaxLength= new ViewModelValidationRuleStringMaxLength<ILocationViewModel>("Location", "HouseNumber",10, vm => StandardValidationFunctions.StringMaxLength(vm.HouseNumber, 10));
        private static ViewModelValidationRuleStringMaxLength<ILocationViewModel> rulePostalCodeStringMaxLength= new ViewModelValidationRuleStringMaxLength<ILocationViewModel>("Location", "PostalCode",10, vm => StandardValidationFunctions.StringMaxLength(vm.PostalCode, 10));
        private static ViewModelValidationRuleStringMaxLength<ILocationViewModel> ruleStreetStringMaxLength= new ViewModelValidationRuleStringMaxLength<ILocationViewModel>("Location", "Street",300, vm => StandardValidationFunctions.StringMaxLength(vm.Street, 300));
        /// <summary>
        /// Like the other rules, this one is static, created once and shared by every location
        /// adder. Its lambda reads TenantID from whichever view model it is run on.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<ILocationViewModel> ruleTenantIDReferenceNotEmpty= new ViewModelValidationRuleReferenceNotEmpty<ILocationViewModel>("Location", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }
}
