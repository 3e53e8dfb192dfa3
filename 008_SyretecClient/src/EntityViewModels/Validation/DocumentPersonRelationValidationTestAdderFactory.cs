/*
 * Builds the validation rules for a document person relation view model, together with the factory
 * that creates the adder. When the adder's override runs, it adds the Description length rule and
 * both Name rules. It then delegates the nested Tenant view model to the tenant factory and
 * finally adds the TenantID reference check. All registrations go to the IValidationTestCollector
 * handed to the constructor. The rules are static fields, so their limits are fixed per type and
 * shared by every adder instance.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Attributes;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using static Syretec.Client.Validation.StandardValidationFunctions;

namespace Syretec.Client.EntityViewModels.Validation
{
    public class DocumentPersonRelationValidationTestAdder : EntityValidationTestAdder<IDocumentPersonRelationViewModel>
    {
        public DocumentPersonRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentPersonRelationViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        /// <summary>
        /// The viewModel argument is used only to reach the nested Tenant; the field rules get
        /// their values through the lambdas stored in the static fields.
        /// </summary>
        protected override void AddAllValidationTests(IDocumentPersonRelationViewModel viewModel)
        {
            this.AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            this.AddViewModelValidationTest(ruleNameStringNotEmpty);
            this.AddViewModelValidationTest(ruleNameStringMaxLength);
            this.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            this.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        }
        
        /// <summary>
        /// The lambda reads Description from whatever view model the rule is evaluated against,
        /// which is why one static instance can serve every adder.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentPersonRelationViewModel> ruleDescriptionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentPersonRelationViewModel>
            ("DocumentPersonRelation", "Description", 1000, vm => StringMaxLength(vm.Description, 1000));
        /// <summary>
        /// Name must be non-empty, and separately at most 300 as set below; a change to one rule
        /// does not affect the other.
        /// </summary>
        private static ViewModelValidationRuleStringNotEmpty<IDocumentPersonRelationViewModel> ruleNameStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IDocumentPersonRelationViewModel>
            ("DocumentPersonRelation", "Name", vm => StringNotEmpty(vm.Name));
        private static ViewModelValidationRuleStringMaxLength<IDocumentPersonRelationViewModel> ruleNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDocumentPersonRelationViewModel>
            ("DocumentPersonRelation", "Name", 300, vm => StringMaxLength(vm.Name, 300));
        /// <summary>
        /// TenantID is checked as a reference value, separately from the nested Tenant view model
        /// that is validated through its own factory.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentPersonRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDocumentPersonRelationViewModel>
            ("DocumentPersonRelation", "TenantID", vm => ReferenceNotEmpty(vm.TenantID));
    }

    public class DocumentPersonRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocumentPersonRelationViewModel>
    {
        /// <summary>
        /// Each call returns a new adder for the given view model; no instance is reused.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentPersonRelationViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocumentPersonRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
