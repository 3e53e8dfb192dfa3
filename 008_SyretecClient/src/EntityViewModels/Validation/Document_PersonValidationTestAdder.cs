/*
 * Adds validation for a Document_Person view model by registering, for Document, Person and Tenant
 * in turn, that nested view model's rules through its factory, followed by a reference check on
 * the matching ID. The three reference rules are static fields, built once and shared by all
 * instances. The event, entity paths, view model and collector go unchanged to the base class.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class Document_PersonValidationTestAdder : EntityValidationTestAdder<IDocument_PersonViewModel>
    {
        public Document_PersonValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_PersonViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// Registration follows the order written, with nested rules added before each ID check.
        /// The static rule fields below are initialized before any instance can exist, so their
        /// position after the method does not matter.
        /// </summary>
        protected override void AddAllValidationTests(IDocument_PersonViewModel viewModel)
        {
            this.AddSubEntityViewModelValidation<IDocumentViewModel, DocumentValidationTestAdderFactory>("Document", viewModel.Document);
            this.AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
            // The nested Person view model is checked by the adder that
            // PersonValidationTestAdderFactory creates, with its rules filed under the name
            // "Person".
            this.AddSubEntityViewModelValidation<IPersonViewModel, PersonValidationTestAdderFactory>("Person", viewModel.Person);
            this.AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel>
            ("Document_Person", "DocumentID", vm => ReferenceNotEmpty(vm.DocumentID));
        /// <summary>
        /// The rule reports against entity "Document_Person" and property "PersonID", and its
        /// lambda reads that ID from the view model it is evaluated against.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel> rulePersonIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel>
            ("Document_Person", "PersonID", vm => ReferenceNotEmpty(vm.PersonID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_PersonViewModel>
            ("Document_Person", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }
}
