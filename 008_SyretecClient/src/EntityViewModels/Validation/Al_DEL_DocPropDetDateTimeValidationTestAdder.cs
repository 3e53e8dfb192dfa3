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
   /// Class for adding validation tests for the view model IDEL_DocPropDetDateTimeViewModel.
   /// </summary>
   public class DEL_DocPropDetDateTimeValidationTestAdder : EntityValidationTestAdder<IDEL_DocPropDetDateTimeViewModel> // Place 47. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Initializes a new instance of DEL_DocPropDetDateTimeValidationTestAdder.
      /// </summary>
      public DEL_DocPropDetDateTimeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocPropDetDateTimeViewModel viewModel, IValidationTestCollector validationRules) // Place 48. See NotesOnTheValidationSystem.txt!
         : base(evt, pathes, viewModel, validationRules) // Place 49. See NotesOnTheValidationSystem.txt!
      {
      }

      /// <summary>
      /// Adds all validation tests for the given view model.
      /// </summary>
      protected override void AddAllValidationTests(IDEL_DocPropDetDateTimeViewModel viewModel) // Place 50. See NotesOnTheValidationSystem.txt!
      {
         // This record has no text properties, so it carries only reference checks. The linked
         // deleted item is validated, and DeletedItemID must be set.
         base.AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
         base.AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
         base.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
         base.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
         // Patterns is validated as a list, with each entry getting its own adder from the pattern
         // factory. Each pattern's adder in turn validates this record as its DocPropDetDateTime,
         // so the two adders refer to each other.
         base.AddSubEntityListViewModelValidation<IDEL_DocPropDetDateTimePatternViewModel, DEL_DocPropDetDateTimePatternValidationTestAdderFactory>("Patterns", viewModel.Patterns);
      }

      /// <summary>
      /// The static rule is shared by all instances. It requires DeletedItemID to be set,
      /// regardless of whether DeletedItem is loaded.
      /// </summary>
      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimeViewModel> ruleDeletedItemIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimeViewModel>(
            "DEL_DocPropDetDateTime", // Category // Place 51. See NotesOnTheValidationSystem.txt!
            "DeletedItemID", // Name of the property or entity role being validated // Place 52. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID)); // Rule function matching the rule to not empty // Place 53. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimeViewModel> ruleTenantIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocPropDetDateTimeViewModel>(
            "DEL_DocPropDetDateTime", // Category // Place 54. See NotesOnTheValidationSystem.txt!
            "TenantID", // Name of the property or entity role being validated // Place 55. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)); // Rule function matching the rule to not empty // Place 56. See NotesOnTheValidationSystem.txt!
   }

   /// <summary>
   /// Factory for a validation test adder for the view model IDEL_DocPropDetDateTimeViewModel.
   /// </summary>
   public class DEL_DocPropDetDateTimeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocPropDetDateTimeViewModel> // Place 57. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Returns an instance of DEL_DocPropDetDateTimeValidationTestAdder.
      /// </summary>
      public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_DocPropDetDateTimeViewModel viewModel, IValidationTestCollector validationRules) // Place 58. See NotesOnTheValidationSystem.txt!
      {
         // A new adder is created for the given view model on every call.
         return new DEL_DocPropDetDateTimeValidationTestAdder(evt, pathes, viewModel, validationRules); // Place 59. See NotesOnTheValidationSystem.txt!
      }
   }
}
