/*
 * Declares the validation tests for keyword view models. The stateless factory builds a new adder
 * per call and passes its arguments to the EntityValidationTestAdder base. The adder limits
 * Description to 1000 and Name to 300, requires Name to be non-empty, runs the tenant's own tests
 * on viewModel.Tenant and requires TenantID to be set.
 */
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<IKeyWordViewModel>
	{
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IKeyWordViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new KeyWordValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }

    public class KeyWordValidationTestAdder : EntityValidationTestAdder<IKeyWordViewModel>
    {
        public KeyWordValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IKeyWordViewModel viewModel, IValidationTestCollector validationRules)
        : base(evt, pathes, viewModel, validationRules)
        {
        }

        protected override void AddAllValidationTests(IKeyWordViewModel viewModel)
        {
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            // Name has two separate rules, so an empty name and an over-long name fail different
            // rules.
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }

        /// <summary>
        /// The static rules are shared by all keyword adders, and each check reads vm only when it
        /// runs. The number 1000 appears both as the reported limit and inside the lambda, so the
        /// two must stay equal.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IKeyWordViewModel> ruleDescriptionStringMaxLength= new ViewModelValidationRuleStringMaxLength<IKeyWordViewModel>("KeyWord", "Description",1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
        private static ViewModelValidationRuleStringNotEmpty<IKeyWordViewModel> ruleNameStringNotEmpty= new ViewModelValidationRuleStringNotEmpty<IKeyWordViewModel>("KeyWord", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IKeyWordViewModel> ruleNameStringMaxLength= new ViewModelValidationRuleStringMaxLength<IKeyWordViewModel>("KeyWord", "Name",300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
        private static ViewModelValidationRuleReferenceNotEmpty<IKeyWordViewModel> ruleTenantIDReferenceNotEmpty= new ViewModelValidationRuleReferenceNotEmpty<IKeyWordViewModel>("KeyWord", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }
}
