/*
 * Validates a Document_KeyWord view model by combining the rules of its three nested view models
 * with reference checks on the matching IDs. For Document, KeyWord and Tenant in turn, the adder
 * hands the nested view model to that entity's factory and then registers a reference check on
 * DocumentID, KeyWordID or TenantID. All registrations go to the collector given to the
 * constructor. The three reference rules are static, built once for the type and shared by every
 * instance. A factory is declared after the adder and creates one adder per view model.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class Document_KeyWordValidationTestAdder : EntityValidationTestAdder<IDocument_KeyWordViewModel>
    {
        public Document_KeyWordValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// Each nested view model is validated through its own factory type, so changing, for
        /// example, the keyword rules happens in KeyWordValidationTestAdderFactory and not here.
        /// </summary>
        protected override void AddAllValidationTests(IDocument_KeyWordViewModel viewModel)
        {
            this.AddSubEntityViewModelValidation<IDocumentViewModel, DocumentValidationTestAdderFactory>("Document", viewModel.Document);
            this.AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
            // "KeyWord" is the name under which the nested keyword rules are collected.
            this.AddSubEntityViewModelValidation<IKeyWordViewModel, KeyWordValidationTestAdderFactory>("KeyWord", viewModel.KeyWord);
            this.AddViewModelValidationTest(ruleKeyWordIDReferenceNotEmpty);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        /// <summary>
        /// The first two arguments name the entity and property a failure is reported on; the
        /// lambda supplies the value that is checked.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel>
            ("Document_KeyWord", "DocumentID", vm => ReferenceNotEmpty(vm.DocumentID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel> ruleKeyWordIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel>
            ("Document_KeyWord", "KeyWordID", vm => ReferenceNotEmpty(vm.KeyWordID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_KeyWordViewModel>
            ("Document_KeyWord", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class Document_KeyWordValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocument_KeyWordViewModel>
    {
        /// <summary>
        /// Returns a new adder on every call, with nothing cached between view models.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_KeyWordViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new Document_KeyWordValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
