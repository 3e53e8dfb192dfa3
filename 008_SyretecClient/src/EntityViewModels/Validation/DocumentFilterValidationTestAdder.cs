/*
 * Registers validation for a document filter view model: a required name of at most 300
 * characters, an optional description and an optional file path of at most 1000 characters each,
 * and a tenant reference. It also hands the tenant and six link lists (categories, file types,
 * keywords, kinds, organizations and persons) to the adders made by their matching factories. Each
 * list item is validated by its own adder, so a rule on a link entity lives in that entity's
 * adder, not here. No AddAdditionalValidationTests override is declared, so only the base class's
 * handling applies there.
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
    public class DocumentFilterValidationTestAdder : EntityValidationTestAdder<IDocumentFilterViewModel>
    {
        public DocumentFilterValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentFilterViewModel viewModel, IValidationTestCollector validationRules)
			: base (evt, pathes, viewModel, validationRules)
        {}

		protected override void AddAllValidationTests(IDocumentFilterViewModel viewModel)
		{
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            // FilePath is only length-checked, so a filter may leave it empty; the document adder,
            // by contrast, requires it.
            AddViewModelValidationTest(ruleFilePathStringMaxLength);
            // The empty and length checks on Name are separate rules, so an empty name reports one
            // failure, not two.
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);

            // The nested tenant adder validates the tenant object, and the rule after it checks
            // only that TenantID is set.
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);

            // These six calls differ only in the item type, factory and list name. The name string
            // labels the list and must match the view model property it refers to.
            AddSubEntityListViewModelValidation<IDocumentFilter_CategoryViewModel, DocumentFilter_CategoryValidationTestAdderFactory>("Categories", viewModel.Categories);
            AddSubEntityListViewModelValidation<IDocumentFilter_FileTypeViewModel, DocumentFilter_FileTypeValidationTestAdderFactory>("FileTypes", viewModel.FileTypes);
            AddSubEntityListViewModelValidation<IDocumentFilter_KeyWordViewModel, DocumentFilter_KeyWordValidationTestAdderFactory>("KeyWords", viewModel.KeyWords);
            AddSubEntityListViewModelValidation<IDocumentFilter_KindViewModel, DocumentFilter_KindValidationTestAdderFactory>("Kinds", viewModel.Kinds);
            AddSubEntityListViewModelValidation<IDocumentFilter_OrganizationViewModel, DocumentFilter_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
            AddSubEntityListViewModelValidation<IDocumentFilter_PersonViewModel, DocumentFilter_PersonValidationTestAdderFactory>("Persons", viewModel.Persons);

        }



        private static ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel> ruleDescriptionStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel>("DocumentFilter", "Description", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));

        /// <summary>
        /// Both FilePath and Description use 1000 as their limit, and each value appears twice in
        /// its own rule.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel> ruleFilePathStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel>("DocumentFilter", "FilePath", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.FilePath, 1000));

        private static ViewModelValidationRuleStringNotEmpty<IDocumentFilterViewModel> ruleNameStringNotEmpty
        = new ViewModelValidationRuleStringNotEmpty<IDocumentFilterViewModel>("DocumentFilter", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));

        private static ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel> ruleNameStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentFilterViewModel>("DocumentFilter", "Name", 300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentFilterViewModel> ruleTenantIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocumentFilterViewModel>("DocumentFilter", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
        

    }

    /// <summary>
    /// The factory keeps no state; each call returns a new adder bound to the given view model and
    /// collector.
    /// </summary>
    public class DocumentFilterValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocumentFilterViewModel>
    {

        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentFilterViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocumentFilterValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
