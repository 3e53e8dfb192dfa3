/*
 * Registers validation for a document view model: a required name of at most 300 characters, a
 * required file path of at most 1000 characters, an optional description of at most 1000
 * characters, and set references to file type, kind, storage location and tenant. For each of the
 * four references, the sub-view-model is validated through its own factory before the ID reference
 * rule is added. Four link lists (categories, keywords, organizations and persons) are validated
 * item by item. AddAdditionalValidationTests appends a required check on the publication date
 * after the base class's tests.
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
    public class DocumentValidationTestAdder : EntityValidationTestAdder<IDocumentViewModel>
    {
        public DocumentValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentViewModel viewModel, IValidationTestCollector validationRules)
			: base (evt, pathes, viewModel, validationRules)
        {}

		protected override void AddAllValidationTests(IDocumentViewModel viewModel)
		{
            AddViewModelValidationTest(ruleDescriptionStringMaxLength);
            // Unlike the document filter, a document requires FilePath, so an empty path fails
            // here. A non-empty one is still limited to 1000 characters by the next rule.
            AddViewModelValidationTest(ruleFilePathStringNotEmpty);
            AddViewModelValidationTest(ruleFilePathStringMaxLength);
            AddViewModelValidationTest(ruleNameStringNotEmpty);
            AddViewModelValidationTest(ruleNameStringMaxLength);

            // Each reference follows the same pair: nested validation of the linked view model
            // under its property name, then a rule that the matching ID is set. A linked object
            // that is valid on its own still fails if its ID is empty.
            AddSubEntityViewModelValidation<IFileTypeViewModel, FileTypeValidationTestAdderFactory>("FileType", viewModel.FileType);
            AddViewModelValidationTest(ruleFileTypeIDReferenceNotEmpty);

            AddSubEntityViewModelValidation<IDocumentKindViewModel, DocumentKindValidationTestAdderFactory>("Kind", viewModel.Kind);
            AddViewModelValidationTest(ruleKindIDReferenceNotEmpty);

            AddSubEntityViewModelValidation<IStorageLocationViewModel, StorageLocationValidationTestAdderFactory>("StorageLocation", viewModel.StorageLocation);
            AddViewModelValidationTest(ruleStorageLocationIDReferenceNotEmpty);

            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);

            // There is no file type list here, because a document has a single FileType reference,
            // checked above.
            AddSubEntityListViewModelValidation<IDocument_CategoryViewModel, Document_CategoryValidationTestAdderFactory>("Categories", viewModel.Categories);
            AddSubEntityListViewModelValidation<IDocument_KeyWordViewModel, Document_KeyWordValidationTestAdderFactory>("KeyWords", viewModel.KeyWords);
            AddSubEntityListViewModelValidation<IDocument_OrganizationViewModel, Document_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
            AddSubEntityListViewModelValidation<IDocument_PersonViewModel, Document_PersonValidationTestAdderFactory>("Persons", viewModel.Persons);

        }

        /// <summary>
        /// The base tests are added first, then the publication date check, so the base's
        /// additional tests come before it in the collector.
        /// </summary>
        protected override void AddAdditionalValidationTests(IDocumentViewModel viewModel)
		{
			base.AddAdditionalValidationTests(viewModel);
            AddViewModelValidationTest(datePublishedNotNull);
		}

        /// <summary>
        /// Static rules are built once and shared by every DocumentValidationTestAdder; each lambda
        /// reads the view model it is handed when it runs.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentViewModel> ruleDescriptionStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentViewModel>("Document", "Description", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));

        private static ViewModelValidationRuleStringNotEmpty<IDocumentViewModel> ruleFilePathStringNotEmpty
        = new ViewModelValidationRuleStringNotEmpty<IDocumentViewModel>("Document", "FilePath", vm => StandardValidationFunctions.StringNotEmpty(vm.FilePath));

        private static ViewModelValidationRuleStringMaxLength<IDocumentViewModel> ruleFilePathStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentViewModel>("Document", "FilePath", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.FilePath, 1000));

        private static ViewModelValidationRuleStringNotEmpty<IDocumentViewModel> ruleNameStringNotEmpty
        = new ViewModelValidationRuleStringNotEmpty<IDocumentViewModel>("Document", "Name", vm => StandardValidationFunctions.StringNotEmpty(vm.Name));

        /// <summary>
        /// The limit 300 is given both to the rule and to StringMaxLength, so changing one without
        /// the other would make the message disagree with the check.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocumentViewModel> ruleNameStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocumentViewModel>("Document", "Name", 300, vm => StandardValidationFunctions.StringMaxLength(vm.Name, 300));

        /// <summary>
        /// The four reference rules below differ only in property name and ID accessor. Each one
        /// fails when its ID reads as empty to ReferenceNotEmpty.
        /// </summary>
        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel> ruleFileTypeIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel>("Document", "FileTypeID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.FileTypeID));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel> ruleKindIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel>("Document", "KindID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.KindID));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel> ruleStorageLocationIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel>("Document", "StorageLocationID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationID));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel> ruleTenantIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocumentViewModel>("Document", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
        

        /// <summary>
        /// This rule takes its entity name from Document.ENTITY_NAME rather than a literal, checks
        /// DateDocumentPublished with DateTimeNotEmpty, and is the only readonly field in this
        /// class.
        /// </summary>
        private static readonly ViewModelValidationRulePropertyNotEmpty<IDocumentViewModel> datePublishedNotNull =
            new ViewModelValidationRulePropertyNotEmpty<IDocumentViewModel>(Syretec.Database.Entities.Document.ENTITY_NAME,
            "DateDocumentPublished", d => StandardValidationFunctions.DateTimeNotEmpty(d.DateDocumentPublished));
    }

    public class DocumentValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocumentViewModel>
    {

        /// <summary>
        /// Returns a new adder for each call, built from the arguments given, so nothing is shared
        /// between documents except the static rules.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocumentViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocumentValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
