/*
 * Declares the validation tests for file-type view models. The stateless factory builds a new
 * adder per call and passes its four arguments through to the EntityValidationTestAdder base. When
 * AddAllValidationTests runs, the adder registers length limits on Description, Extension and
 * LocalAppFilePath, requires Name to be non-empty and at most 300 long, adds the tenant's own
 * tests, and requires TenantID to be set.
 */
using System.Linq.Expressions;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IFileTypeViewModel>
	{
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IFileTypeViewModel viewModel, IValidationTestCollector validationRules)
		{
            return new FileTypeValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }

    public class FileTypeValidationTestAdder : EntityValidationTestAdder<IFileTypeViewModel>
    {
        public FileTypeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IFileTypeViewModel viewModel, IValidationTestCollector validationRules)
        : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// The rule fields are static and are built before any instance exists, so every adder adds
        /// the same rule objects. Each rule's lambda reads the view model that the rule is later
        /// run against.
        /// </summary>
        protected override void AddAllValidationTests(IFileTypeViewModel viewModel)
        {
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            AddViewModelValidationTest(ruleExtensionStringMaxLength);
            AddViewModelValidationTest(ruleLocalAppFilePathStringMaxLength);
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);
            // The tenant view model reached through viewModel.Tenant is checked by an adder from
            // TenantValidationTestAdderFactory, which is registered under the name "Tenant".
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }

        /// <summary>
        /// Each limit is written twice, once as the rule's stored length and once inside the check
        /// lambda. Change both together, or the limit the rule reports will differ from the limit
        /// it checks.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IFileTypeViewModel> ruleDescriptionStringMaxLength= new ViewModelValidationRuleStringMaxLength<IFileTypeViewModel>("FileType", "Description",1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
        private static ViewModelValidationRuleStringMaxLength<IFileTypeViewModel> ruleExtensionStringMaxLength= new ViewModelValidationRuleStringMaxLength<IFileTypeViewModel>("FileType", "Extension",10, vm => StandardValidationFunctions.StringMaxLength(vm.Extension, 10));
        private static ViewModelValidationRuleStringMaxLength<IFileTypeViewModel> ruleLocalAppFilePathStringMaxLength= new ViewModelValidationRuleStringMaxLength<IFileTypeViewModel>("FileType", "LocalAppFilePath",1000, vm => StandardValidationFunctions.StringMaxLength(vm.LocalAppFilePath, 1000));
        private static ViewModelValidationRuleStringNotEmpty<IFileTypeViewModel> ruleNameStringNotEmpty= new ViewModelValidationRuleStringNotEmpty<IFileTypeViewModel>("FileType", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IFileTypeViewModel> ruleNameStringMaxLength= new ViewModelValidationRuleStringMaxLength<IFileTypeViewModel>("FileType", "Name",300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
        private static ViewModelValidationRuleReferenceNotEmpty<IFileTypeViewModel> ruleTenantIDReferenceNotEmpty= new ViewModelValidationRuleReferenceNotEmpty<IFileTypeViewModel>("FileType", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }
}
