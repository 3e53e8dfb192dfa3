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
   /// Class for adding validation tests for the view model IDEL_DocPropDetDateTimePatternViewModel.
   /// </summary>
   public class DEL_DocPropDetDateTimePatternValidationTestAdder : EntityValidationTestAdder<IDEL_DocPropDetDateTimePatternViewModel> // Place 47. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Initializes a new instance of DEL_DocPropDetDateTimePatternValidationTestAdder.
      /// </summary>
      public DEL_DocPropDetDateTimePatternValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocPropDetDateTimePatternViewModel viewModel, IValidationTestCollector validationRules) // Place 48. See NotesOnTheValidationSystem.txt!
         : base(evt, pathes, viewModel, validationRules) // Place 49. See NotesOnTheValidationSystem.txt!
      {
      }

      /// <summary>
      /// Adds all validation tests for the given view model.
      /// </summary>
      protected override void AddAllValidationTests(IDEL_DocPropDetDateTimePatternViewModel viewModel) // Place 50. See NotesOnTheValidationSystem.txt!
      {
         // Pattern is required and is limited to 300 characters, and the two rules are added
         // together.
         base.AddViewModelValidationTest(rulePatternStringNotEmpty);
         base.AddViewModelValidationTest(rulePatternStringMaxLength);
         // The parent date/time detection is validated from here, and that parent's adder
         // validates its Patterns list, which includes this pattern. Both directions are wired
         // through the factories.
         base.AddSubEntityViewModelValidation<IDEL_DocPropDetDateTimeViewModel, DEL_DocPropDetDateTimeValidationTestAdderFactory>("DocPropDetDateTime", viewModel.DocPropDetDateTime);
         // The parent reference must be set even when the parent view model itself is validated
         // above.
         base.AddViewModelValidationTest(ruleDocPropDetDateTimeIDReferenceNotEmpty);
         base.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
         base.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
      }

      /// <summary>
      /// An empty pattern fails this rule. The length rule below only limits the upper bound.
      /// </summary>
      private static ViewModelValidationRuleStringNotEmpty<IDEL_DocPropDetDateTimePatternViewModel> rulePatternStringNotEmpty =
         new ViewModelValidationRuleStringNotEmpty<IDEL_DocPropDetDateTimePatternViewModel>(
            "DEL_DocPropDetDateTimePattern", // Category // Place 51. See NotesOnTheValidationSystem.txt!
            "Pattern", // Name of the property or entity role being validated // Place 52. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringNotEmpty(vm.Pattern)); // Rule function matching the rule to not empty // Place 53. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// The maximum of 300 is stated twice, once as the declared limit and once in the function,
      /// and the two must stay equal.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_DocPropDetDateTimePatternViewModel> rulePatternStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_DocPropDetDateTimePatternViewModel>(
            "DEL_DocPropDetDateTimePattern", // Category // Place 54. See NotesOnTheValidationSystem.txt!
            "Pattern", // Name of the property or entity role being validated // Place 55. See NotesOnTheValidationSystem.txt!
            300, // Maximum length // Place 56. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Pattern, 300)); // Rule function matching the maximum length // Place 57. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// DocPropDetDateTimeID links this pattern to its parent detection. Only its presence is
      /// checked here.
      /// </summary>
      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimePatternViewModel> ruleDocPropDetDateTimeIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimePatternViewModel>(
            "DEL_DocPropDetDateTimePattern", // Category // Place 58. See NotesOnTheValidationSystem.txt!
            "DocPropDetDateTimeID", // Name of the property or entity role being validated // Place 59. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.DocPropDetDateTimeID)); // Rule function matching the rule to not empty // Place 60. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimePatternViewModel> ruleTenantIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimePatternViewModel>(
            "DEL_DocPropDetDateTimePattern", // Category // Place 61. See NotesOnTheValidationSystem.txt!
            "TenantID", // Name of the property or entity role being validated // Place 62. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)); // Rule function matching the rule to not empty // Place 63. See NotesOnTheValidationSystem.txt!
   }

   /// <summary>
   /// Factory for a validation test adder for the view model IDEL_DocPropDetDateTimePatternViewModel.
   /// </summary>
   public class DEL_DocPropDetDateTimePatternValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocPropDetDateTimePatternViewModel> // Place 64. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Returns an instance of DEL_DocPropDetDateTimePatternValidationTestAdder.
      /// </summary>
      public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocPropDetDateTimePatternViewModel viewModel, IValidationTestCollector validationRules) // Place 65. See NotesOnTheValidationSystem.txt!
      {
         // A fresh adder is returned for each view model, and the factory holds no state.
         return new DEL_DocPropDetDateTimePatternValidationTestAdder(evt, pathes, viewModel, validationRules); // Place 66. See NotesOnTheValidationSystem.txt!
      }
   }
}
