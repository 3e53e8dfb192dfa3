/*
 * Validates a Document_Category view model, which carries three nested view models (Category,
 * Document, Tenant) alongside their matching ID values. For each one, the adder first registers
 * the nested entity's own rules through that entity's factory and then adds a reference check on
 * the matching ID. The view model has no string field rules of its own; its three rules are all
 * reference checks held in static fields. The factory at the end creates a new adder for each view
 * model.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class Document_CategoryValidationTestAdder : EntityValidationTestAdder<IDocument_CategoryViewModel>
    {
        public Document_CategoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_CategoryViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// The three pairs follow one pattern, nested validation followed by the ID check: Category
        /// with CategoryID, Document with DocumentID, and Tenant with TenantID. The order of
        /// registration follows the order of these lines.
        /// </summary>
        protected override void AddAllValidationTests(IDocument_CategoryViewModel viewModel)
        {
            // The string "Category" names the nested entry under which the category's rules are
            // added.
            this.AddSubEntityViewModelValidation<ICategoryViewModel, CategoryValidationTestAdderFactory>("Category", viewModel.Category);
            this.AddViewModelValidationTest(ruleCategoryIDReferenceNotEmpty);
            this.AddSubEntityViewModelValidation<IDocumentViewModel, DocumentValidationTestAdderFactory>("Document", viewModel.Document);
            this.AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        /// <summary>
        /// Static and shared by all adders; the lambda tests the CategoryID value and not the
        /// nested Category object.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel> ruleCategoryIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel>
            ("Document_Category", "CategoryID", vm => ReferenceNotEmpty(vm.CategoryID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel>
            ("Document_Category", "DocumentID", vm => ReferenceNotEmpty(vm.DocumentID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_CategoryViewModel>
            ("Document_Category", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class Document_CategoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocument_CategoryViewModel>
    {
        /// <summary>
        /// Creates a fresh adder bound to the passed view model and collector; the event and paths
        /// go to the base class unchanged.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_CategoryViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new Document_CategoryValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
