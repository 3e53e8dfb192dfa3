/*
 * Registers validation for a document organization relation view model, and provides a factory
 * that creates the adder for it. The adder's override adds three field rules and one reference
 * rule, each built once as a static field and shared by all instances. Between them it passes the
 * nested Tenant view model to TenantValidationTestAdderFactory, so the tenant's own rules are
 * added to the same collector. The constructor takes the event, entity paths, view model and
 * collector and passes them unchanged to the base class. The rule set and limits match the
 * document kind adder: Description up to 1000 and Name non-empty and up to 300.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class DocumentOrganizationRelationValidationTestAdder : EntityValidationTestAdder<IDocumentOrganizationRelationViewModel>
    {
        public DocumentOrganizationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// The static rule fields declared below are initialized before any instance can exist, so
        /// the method can use them even though they appear after it in the class.
        /// </summary>
        protected override void AddAllValidationTests(IDocumentOrganizationRelationViewModel viewModel)
        {
            this.AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            this.AddViewModelValidationTest(ruleNameStringNotEmpty);
            this.AddViewModelValidationTest(ruleNameStringMaxLength);
            // The nested entity is validated through its own factory type rather than by listing
            // tenant rules here, so tenant rules stay defined in one place.
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        /// <summary>
        /// The first two arguments name the entity and property the rule reports on; the 1000 limit
        /// is both stated on the rule and passed to StringMaxLength, so keep the two values equal.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentOrganizationRelationViewModel> ruleDescriptionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentOrganizationRelationViewModel>
            ("DocumentOrganizationRelation", "Description", 1000, vm => StringMaxLength(vm.Description, 1000));
        private static ViewModelValidationRuleStringNotEmpty<IDocumentOrganizationRelationViewModel> ruleNameStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IDocumentOrganizationRelationViewModel>
            ("DocumentOrganizationRelation", "Name", vm => StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IDocumentOrganizationRelationViewModel> ruleNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentOrganizationRelationViewModel>
            ("DocumentOrganizationRelation", "Name", 300, vm => StringMaxLength(vm.Name, 300));
        /// <summary>
        /// Checks only the TenantID value on this view model, independent of the Tenant object
        /// validated above.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentOrganizationRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocumentOrganizationRelationViewModel>
            ("DocumentOrganizationRelation", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class DocumentOrganizationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocumentOrganizationRelationViewModel>
    {
        /// <summary>
        /// Returns a new adder each time, so each call gets its own instance bound to the view
        /// model and collector passed in.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocumentOrganizationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
