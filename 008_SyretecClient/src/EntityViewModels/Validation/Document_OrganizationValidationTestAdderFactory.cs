/*
 * Validates a Document_Organization view model, which holds Document, Organization and Tenant view
 * models together with their IDs. For each of the three, the adder's override registers the nested
 * view model's own rules through that entity's factory and then adds a reference check on the
 * matching ID property. The rules go into the IValidationTestCollector passed in with the event
 * and entity paths, and all of those go unchanged to the base class. The reference rules are
 * static fields that every adder shares. The factory returns a new adder for each view model it is
 * given.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class Document_OrganizationValidationTestAdder : EntityValidationTestAdder<IDocument_OrganizationViewModel>
    {
        public Document_OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// Validation is added pair by pair, with each nested entity's rules followed by the check
        /// on its ID; keeping a new reference in the same pattern means adding both lines.
        /// </summary>
        protected override void AddAllValidationTests(IDocument_OrganizationViewModel viewModel)
        {
            this.AddSubEntityViewModelValidation<IDocumentViewModel, DocumentValidationTestAdderFactory>("Document", viewModel.Document);
            this.AddViewModelValidationTest(ruleDocumentIDReferenceNotEmpty);
            // The Organization view model is validated by its own adder from
            // OrganizationValidationTestAdderFactory, and its rules are filed under
            // "Organization".
            this.AddSubEntityViewModelValidation<IOrganizationViewModel, OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
            this.AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel> ruleDocumentIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel>
            ("Document_Organization", "DocumentID", vm => ReferenceNotEmpty(vm.DocumentID));
        /// <summary>
        /// Checks the OrganizationID value on this view model, independent of whether the nested
        /// Organization object is set.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel> ruleOrganizationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel>
            ("Document_Organization", "OrganizationID", vm => ReferenceNotEmpty(vm.OrganizationID));
        private static ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocument_OrganizationViewModel>
            ("Document_Organization", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class Document_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocument_OrganizationViewModel>
    {
        /// <summary>
        /// Builds a new adder bound to this view model and collector each time.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocument_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new Document_OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
