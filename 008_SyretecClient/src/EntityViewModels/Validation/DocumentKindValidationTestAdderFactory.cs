/*
 * Sets up validation for a document kind view model, plus a factory that builds the adder which
 * registers those rules. The adder adds four static rules that check the view model's own
 * Description, Name and TenantID values. It also hands the nested Tenant view model to the tenant
 * factory, so that entity's rules are collected as well. The event, entity paths and
 * IValidationTestCollector given to the constructor go straight to the base class, which owns
 * them.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class DocumentKindValidationTestAdder : EntityValidationTestAdder<IDocumentKindViewModel>
    {
        public DocumentKindValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentKindViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// Rules are registered in the order written, so the nested Tenant rules, filed under the
        /// name "Tenant", go in before this view model's own TenantID reference check.
        /// </summary>
        protected override void AddAllValidationTests(IDocumentKindViewModel viewModel)
        {
            this.AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            this.AddViewModelValidationTest(ruleNameStringNotEmpty);
            this.AddViewModelValidationTest(ruleNameStringMaxLength);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        /// <summary>
        /// Static, so every adder shares one instance; the limit 1000 is given twice, as the rule's
        /// stated length and as the StringMaxLength argument, and both must be changed together.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentKindViewModel> ruleDescriptionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentKindViewModel>
            ("DocumentKind", "Description", 1000, vm => StringMaxLength(vm.Description, 1000));
        /// <summary>
        /// Name has two separate rules, this one for being non-empty and the next for the 300
        /// limit, so each failure is reported on its own.
        /// </summary>
        private static ViewModelValidationRuleStringNotEmpty<IDocumentKindViewModel> ruleNameStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IDocumentKindViewModel>
            ("DocumentKind", "Name", vm => StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IDocumentKindViewModel> ruleNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentKindViewModel>
            ("DocumentKind", "Name", 300, vm => StringMaxLength(vm.Name, 300));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentKindViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocumentKindViewModel>
            ("DocumentKind", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class DocumentKindValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocumentKindViewModel>
    {
        /// <summary>
        /// Creates a fresh adder on every call; nothing is cached between view models.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentKindViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocumentKindValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
