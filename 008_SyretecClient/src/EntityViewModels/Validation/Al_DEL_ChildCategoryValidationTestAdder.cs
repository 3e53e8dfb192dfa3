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
   /// Class for adding validation tests for the view model IDEL_ChildCategoryViewModel.
   /// </summary>
   public class DEL_ChildCategoryValidationTestAdder : EntityValidationTestAdder<IDEL_ChildCategoryViewModel> // Place 47. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Initializes a new instance of DEL_ChildCategoryValidationTestAdder.
      /// </summary>
      public DEL_ChildCategoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_ChildCategoryViewModel viewModel, IValidationTestCollector validationRules) // Place 48. See NotesOnTheValidationSystem.txt!
         : base(evt, pathes, viewModel, validationRules) // Place 49. See NotesOnTheValidationSystem.txt!
      {
      }

      /// <summary>
      /// Adds all validation tests for the given view model.
      /// </summary>
      protected override void AddAllValidationTests(IDEL_ChildCategoryViewModel viewModel) // Place 50. See NotesOnTheValidationSystem.txt!
      {
         // Description has no not-empty rule, so an empty description passes. It is only limited
         // to 1000 characters.
         base.AddViewModelValidationTest(ruleDescriptionStringMaxLength);
         // Name must be filled and must also fit 300 characters. The two rules are added as a pair
         // for the same property.
         base.AddViewModelValidationTest(ruleNameStringNotEmpty);
         base.AddViewModelValidationTest(ruleNameStringMaxLength);
         // The category itself is validated as a linked record through its factory, and then its
         // ID must also be set. The two checks are separate, so both stay.
         base.AddSubEntityViewModelValidation<IDEL_CategoryViewModel, DEL_CategoryValidationTestAdderFactory>("Category", viewModel.Category);
         base.AddViewModelValidationTest(ruleCategoryIDReferenceNotEmpty);
         base.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
         base.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
      }

      /// <summary>
      /// The rules are static, so every adder instance shares one rule object per property. The
      /// limit 1000 is passed both as the declared maximum and inside the function, and the two
      /// must stay equal. For example, changing only the first would report 1000 while the check
      /// still used the old value.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_ChildCategoryViewModel> ruleDescriptionStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_ChildCategoryViewModel>(
            "DEL_ChildCategory", // Category // Place 51. See NotesOnTheValidationSystem.txt!
            "Description", // Name of the property or entity role being validated // Place 52. See NotesOnTheValidationSystem.txt!
            1000, // Maximum length // Place 53. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000)); // Rule function matching the maximum length // Place 54. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleStringNotEmpty<IDEL_ChildCategoryViewModel> ruleNameStringNotEmpty =
         new ViewModelValidationRuleStringNotEmpty<IDEL_ChildCategoryViewModel>(
            "DEL_ChildCategory", // Category // Place 55. See NotesOnTheValidationSystem.txt!
            "Name", // Name of the property or entity role being validated // Place 56. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringNotEmpty(vm.Name)); // Rule function matching the rule to not empty // Place 57. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// The limit 300 appears twice here, as the declared maximum and as the argument to
      /// StringMaxLength. Both must change together.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_ChildCategoryViewModel> ruleNameStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_ChildCategoryViewModel>(
            "DEL_ChildCategory", // Category // Place 58. See NotesOnTheValidationSystem.txt!
            "Name", // Name of the property or entity role being validated // Place 59. See NotesOnTheValidationSystem.txt!
            300, // Maximum length // Place 60. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Name, 300)); // Rule function matching the maximum length // Place 61. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// This checks only that CategoryID is set. Whether the linked category itself is valid is
      /// handled by the sub-entity validation added before it.
      /// </summary>
      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_ChildCategoryViewModel> ruleCategoryIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_ChildCategoryViewModel>(
            "DEL_ChildCategory", // Category // Place 62. See NotesOnTheValidationSystem.txt!
            "CategoryID", // Name of the property or entity role being validated // Place 63. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.CategoryID)); // Rule function matching the rule to not empty // Place 64. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_ChildCategoryViewModel> ruleTenantIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_ChildCategoryViewModel>(
            "DEL_ChildCategory", // Category // Place 65. See NotesOnTheValidationSystem.txt!
            "TenantID", // Name of the property or entity role being validated // Place 66. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)); // Rule function matching the rule to not empty // Place 67. See NotesOnTheValidationSystem.txt!
   }

   /// <summary>
   /// Factory for a validation test adder for the view model IDEL_ChildCategoryViewModel.
   /// </summary>
   public class DEL_ChildCategoryValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_ChildCategoryViewModel> // Place 68. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Returns an instance of DEL_ChildCategoryValidationTestAdder.
      /// </summary>
      public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_ChildCategoryViewModel viewModel, IValidationTestCollector validationRules) // Place 69. See NotesOnTheValidationSystem.txt!
      {
         // A new adder is created for each call, bound to the given view model, event, pathes and
         // collector. The factory keeps no state.
         return new DEL_ChildCategoryValidationTestAdder(evt, pathes, viewModel, validationRules); // Place 70. See NotesOnTheValidationSystem.txt!
      }
   }
}
