#nullable enable
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
   /// <summary>
   /// Class for adding validation tests for the view model IDEL_DocumentViewModel.
   /// </summary>
   public class DEL_DocumentValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentViewModel> // Place 47. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Initializes a new instance of DEL_DocumentValidationTestAdder.
      /// </summary>
      public DEL_DocumentValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentViewModel viewModel, IValidationTestCollector validationRules) // Place 48. See NotesOnTheValidationSystem.txt!
         : base(evt, pathes, viewModel, validationRules) // Place 49. See NotesOnTheValidationSystem.txt!
      {
      }

      /// <summary>
      /// Adds all validation tests for the given view model.
      /// </summary>
      protected override void AddAllValidationTests(IDEL_DocumentViewModel viewModel) // Place 50. See NotesOnTheValidationSystem.txt!
      {
         // FilePath is the only required text on a deleted document. It must be non-empty and at
         // most 1000 characters.
         base.AddViewModelValidationTest(ruleFilePathStringNotEmpty);
         base.AddViewModelValidationTest(ruleFilePathStringMaxLength);
         // The document links to a deleted item and a tenant. Each is validated as a record
         // through its factory, followed by a rule requiring its ID.
         base.AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
         base.AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
         base.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
         base.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
         // Categories, key words, organizations and persons are lists, and each entry is validated
         // by its own factory under the given role name. These roles have no ID rule here.
         base.AddSubEntityListViewModelValidation<IDEL_Document_CategoryViewModel, DEL_Document_CategoryValidationTestAdderFactory>("Categories", viewModel.Categories);
         base.AddSubEntityListViewModelValidation<IDEL_Document_KeyWordViewModel, DEL_Document_KeyWordValidationTestAdderFactory>("KeyWords", viewModel.KeyWords);
         base.AddSubEntityListViewModelValidation<IDEL_Document_OrganizationViewModel, DEL_Document_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
         base.AddSubEntityListViewModelValidation<IDEL_Document_PersonViewModel, DEL_Document_PersonValidationTestAdderFactory>("Persons", viewModel.Persons);
      }

      /// <summary>
      /// An empty file path fails this rule before the length rule is considered in the same set.
      /// </summary>
      private static ViewModelValidationRuleStringNotEmpty<IDEL_DocumentViewModel> ruleFilePathStringNotEmpty =
         new ViewModelValidationRuleStringNotEmpty<IDEL_DocumentViewModel>(
            "DEL_Document", // Category // Place 51. See NotesOnTheValidationSystem.txt!
            "FilePath", // Name of the property or entity role being validated // Place 52. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringNotEmpty(vm.FilePath)); // Rule function matching the rule to not empty // Place 53. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// The limit 1000 is repeated in the StringMaxLength call and must match the declared
      /// maximum.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_DocumentViewModel> ruleFilePathStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_DocumentViewModel>(
            "DEL_Document", // Category // Place 54. See NotesOnTheValidationSystem.txt!
            "FilePath", // Name of the property or entity role being validated // Place 55. See NotesOnTheValidationSystem.txt!
            1000, // Maximum length // Place 56. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.FilePath, 1000)); // Rule function matching the maximum length // Place 57. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// DeletedItemID must be set. This is separate from validating the DeletedItem record itself.
      /// </summary>
      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentViewModel> ruleDeletedItemIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentViewModel>(
            "DEL_Document", // Category // Place 58. See NotesOnTheValidationSystem.txt!
            "DeletedItemID", // Name of the property or entity role being validated // Place 59. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID)); // Rule function matching the rule to not empty // Place 60. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentViewModel> ruleTenantIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentViewModel>(
            "DEL_Document", // Category // Place 61. See NotesOnTheValidationSystem.txt!
            "TenantID", // Name of the property or entity role being validated // Place 62. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)); // Rule function matching the rule to not empty // Place 63. See NotesOnTheValidationSystem.txt!
   }

   /// <summary>
   /// Factory for a validation test adder for the view model IDEL_DocumentViewModel.
   /// </summary>
   public class DEL_DocumentValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentViewModel> // Place 64. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Returns an instance of DEL_DocumentValidationTestAdder.
      /// </summary>
      public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentViewModel viewModel, IValidationTestCollector validationRules) // Place 65. See NotesOnTheValidationSystem.txt!
      {
         // Each call creates a new adder bound to the given view model and collector.
         return new DEL_DocumentValidationTestAdder(evt, pathes, viewModel, validationRules); // Place 66. See NotesOnTheValidationSystem.txt!
      }
   }
}
