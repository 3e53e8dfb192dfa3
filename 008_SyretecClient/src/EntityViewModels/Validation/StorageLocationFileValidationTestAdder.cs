/*
 * Registers validation tests for a StorageLocationFile view model. First come two checks on
 * FilePath. Then, for each of four references (directory, file type, storage location and tenant),
 * the code adds nested validation of the referenced view model followed by a not-empty check on
 * its ID. A matching factory builds the adder from the same four arguments.
 */
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

#nullable disable

namespace Syretec.Client.EntityViewModels.Validation
{
    public class StorageLocationFileValidationTestAdder : EntityValidationTestAdder<IStorageLocationFileViewModel>
    {
		private static ViewModelValidationRuleStringNotEmpty<IStorageLocationFileViewModel> ruleFilePathStringNotEmpty = new ViewModelValidationRuleStringNotEmpty<IStorageLocationFileViewModel>("StorageLocationFile", "FilePath", vm => StandardValidationFunctions.StringNotEmpty(vm.FilePath));
		/// <summary>
		/// The value 1000 is written both as the rule's limit and in the lambda, so keep the two
		/// equal.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IStorageLocationFileViewModel> ruleFilePathStringMaxLength = new ViewModelValidationRuleStringMaxLength<IStorageLocationFileViewModel>("StorageLocationFile", "FilePath", 1000, vm => StandardValidationFunctions.StringMaxLength(vm.FilePath, 1000));
		/// <summary>
		/// Like the other static rules, this one is built once and shared by all adder instances;
		/// its lambda reads DirectoryID from whatever view model it is given.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel> ruleDirectoryIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel>("StorageLocationFile", "DirectoryID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DirectoryID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel> ruleFileTypeIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel>("StorageLocationFile", "FileTypeID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.FileTypeID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel> ruleStorageLocationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel>("StorageLocationFile", "StorageLocationID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationID));
		private static ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IStorageLocationFileViewModel>("StorageLocationFile", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));

        public StorageLocationFileValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocationFileViewModel viewModel, IValidationTestCollector validationRules)
            : base(evt, pathes, viewModel, validationRules)
        {
        }

        protected override void AddAllValidationTests(IStorageLocationFileViewModel viewModel)
        {
            // FilePath gets both a not-empty rule and a max-length rule, so a path has to pass
            // each check separately.
            AddViewModelValidationTest(ruleFilePathStringNotEmpty);
            AddViewModelValidationTest(ruleFilePathStringMaxLength);
            // The label is "Directory", which is the property name, not the type name. The same
            // StorageLocationDirectoryValidationTestAdderFactory is used by the evaluation adder
            // under the label "StorageLocationDirectory".
            AddSubEntityViewModelValidation<IStorageLocationDirectoryViewModel, StorageLocationDirectoryValidationTestAdderFactory>("Directory", viewModel.Directory);
            AddViewModelValidationTest(ruleDirectoryIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<IFileTypeViewModel, FileTypeValidationTestAdderFactory>("FileType", viewModel.FileType);
            AddViewModelValidationTest(ruleFileTypeIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<IStorageLocationViewModel, StorageLocationValidationTestAdderFactory>("StorageLocation", viewModel.StorageLocation);
            AddViewModelValidationTest(ruleStorageLocationIDReferenceNotEmpty);
            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
            
        }
    }

    public class StorageLocationFileValidationTestAdderFactory : IEntityValidationTestAdderFactory<IStorageLocationFileViewModel>
    {
        /// <summary>
        /// Builds a new adder on each call from the event, paths, view model and collector it is
        /// given.
        /// </summary>
        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IStorageLocationFileViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new StorageLocationFileValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
