/*
 * Collects the validation rules for a date-time document property: an optional description of at
 * most 1000 characters, a required name of at most 300 characters, and a tenant reference. It also
 * nests rules for the tenant view model and for each item of the Patterns list.
 * AddAllValidationTests is the only override here, so the base class decides whether any
 * additional tests are added.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.DocMgmtUserMessages;
using Syretec.General.Messages;
using Syretec.General.Pattern;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.General.Base;
using Syretec.General.Trace;
using Syretec.Client.Validation;
using System.Linq.Expressions;


namespace Syretec.Client.EntityViewModels.Validation
{
    public class DocPropDetDateTimeValidationTestAdder : EntityValidationTestAdder<IDocPropDetDateTimeViewModel>
    {
        public DocPropDetDateTimeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocPropDetDateTimeViewModel viewModel, IValidationTestCollector validationRules)
			: base (evt, pathes, viewModel, validationRules)
        {}

		protected override void AddAllValidationTests(IDocPropDetDateTimeViewModel viewModel)
		{
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            // Name gets two separate rules, so an empty name fails only the emptiness rule, and a
            // 301-character name fails only the length rule.
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);

            // The tenant object is validated by its own adder, and the rule after it checks only
            // that TenantID is set.
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);

            // Each pattern in the list gets its own adder from the pattern factory under the name
            // "Patterns", and that adder also checks the pattern's date syntax.
            AddSubEntityListViewModelValidation<IDocPropDetDateTimePatternViewModel, DocPropDetDateTimePatternValidationTestAdderFactory>("Patterns", viewModel.Patterns);

        }

        /// <summary>
        /// Description has only a length rule, so an empty description passes. The limit 1000 is
        /// passed both to the rule and to the check.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimeViewModel> ruleDescriptionStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimeViewModel>("DocPropDetDateTime", "Description", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));

        private static ViewModelValidationRuleStringNotEmpty<IDocPropDetDateTimeViewModel> ruleNameStringNotEmpty
        = new ViewModelValidationRuleStringNotEmpty<IDocPropDetDateTimeViewModel>("DocPropDetDateTime", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));

        private static ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimeViewModel> ruleNameStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimeViewModel>("DocPropDetDateTime", "Name", 300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimeViewModel> ruleTenantIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimeViewModel>("DocPropDetDateTime", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));


    }

    public class DocPropDetDateTimeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocPropDetDateTimeViewModel>
    {

        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocPropDetDateTimeViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocPropDetDateTimeValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
