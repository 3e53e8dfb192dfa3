/*
 * Registers validation tests for a StorageLocation_FileType view model. It has no string fields,
 * so every test concerns one of its three references: file type, storage location and tenant. A
 * factory creates the adder for callers that work through IEntityValidationTestAdderFactory.
 */
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

#nullable disable

namespace Syretec.Client.EntityViewModels.Validation
{
    public class StorageLocation_FileTypeValidationTestAdder : EntityValidationTestAdder<IStorageLocation_FileTypeViewModel>
    {
		/// <summary>
		/// All three rules are static and shared by every adder. They differ only in the property
		/// name and the ID the lambda passes to ReferenceNotEmpty: FileTypeID, StorageLocationID or
		/// TenantID.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel> ruleFileTypeIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel>("StorageLocation_FileType", "FileTypeID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.FileTypeID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel> ruleStorageLocationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel>("StorageLocation_FileType", "StorageLocationID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocation_FileTypeViewModel>("StorageLocation_FileType", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));

        public StorageLocation_FileTypeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocation_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        protected override void AddAllValidationTests(IStorageLocation_FileTypeViewModel viewModel)
        {
            // Each pair adds nested validation of the referenced view model, through its factory
            // type, before the not-empty check on the matching ID. This way both the linked entity
            // and the key value are tested.
            AddSubEntityViewModelValidation<IFileTypeViewModel, FileTypeValidationTestAdderFactory>("FileType", viewModel.FileType);
            AddViewModelValidationTest(ruleFileTypeIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<IStorageLocationViewModel, StorageLocationValidationTestAdderFactory>("StorageLocation", viewModel.StorageLocation);
            AddViewModelValidationTest(ruleStorageLocationIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
            
        }
    }

    public class StorageLocation_FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IStorageLocation_FileTypeViewModel>
    {
        /// <summary>
        /// Returns a new adder on each call and passes the four arguments unchanged to the
        /// constructor, which forwards them to the base class.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocation_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new StorageLocation_FileTypeValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
