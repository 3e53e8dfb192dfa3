/*
 * Registers validation tests for a StorageLocationDirectory_Evaluation view model and supplies a
 * factory that builds the adder. Four static rule objects are created once per type and shared by
 * every adder instance. AddAllValidationTests hands these rules to the base class, together with
 * nested validation of the referenced directory and tenant view models.
 */
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

#nullable disable

namespace Syretec.Client.EntityViewModels.Validation
{
    public class StorageLocationDirectory_EvaluationValidationTestAdder : EntityValidationTestAdder<IStorageLocationDirectory_EvaluationViewModel>
    {
		/// <summary>
		/// Each rule takes the entity name, the property name and a lambda that checks the given
		/// view model through StandardValidationFunctions. Because the rule is static and shared,
		/// it reads all its data from the vm argument.
		/// </summary>
		private static ViewModelValidationRuleStringNotEmpty<IStorageLocationDirectory_EvaluationViewModel> ruleExpressionStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IStorageLocationDirectory_EvaluationViewModel>("StorageLocationDirectory_Evaluation", "Expression", vm => StandardValidationFunctions.StringNotEmpty(vm.Expression));
		/// <summary>
		/// The limit 100 appears twice, once as the rule's stated maximum and once inside the check
		/// lambda. Change both together, or the reported limit and the enforced limit will differ.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationDirectory_EvaluationViewModel> ruleExpressionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IStorageLocationDirectory_EvaluationViewModel>("StorageLocationDirectory_Evaluation", "Expression", 100, vm => StandardValidationFunctions.StringMaxLength(vm.Expression, 100));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectory_EvaluationViewModel> ruleStorageLocationDirectoryIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectory_EvaluationViewModel>("StorageLocationDirectory_Evaluation", "StorageLocationDirectoryID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationDirectoryID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectory_EvaluationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationDirectory_EvaluationViewModel>("StorageLocationDirectory_Evaluation", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));

        public StorageLocationDirectory_EvaluationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocationDirectory_EvaluationViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        protected override void AddAllValidationTests(IStorageLocationDirectory_EvaluationViewModel viewModel)
        {
            AddViewModelValidationTest(ruleExpressionStringNotEmpty);
            AddViewModelValidationTest(ruleExpressionStringMaxLength);
            // Each reference gets two tests: the referenced view model is validated through the
            // named factory type under a label that matches the property name, and the next rule
            // checks the ID value itself.
            AddSubEntityViewModelValidation<IStorageLocationDirectoryViewModel, StorageLocationDirectoryValidationTestAdderFactory>("StorageLocationDirectory", viewModel.StorageLocationDirectory);
            AddViewModelValidationTest(ruleStorageLocationDirectoryIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
            
        }
    }

    public class StorageLocationDirectory_EvaluationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IStorageLocationDirectory_EvaluationViewModel>
    {
        /// <summary>
        /// Passes all four arguments straight through. The adder keeps no state beyond what its
        /// base constructor receives.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocationDirectory_EvaluationViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new StorageLocationDirectory_EvaluationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
