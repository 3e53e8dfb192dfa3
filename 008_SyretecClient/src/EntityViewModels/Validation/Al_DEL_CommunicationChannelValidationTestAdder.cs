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
   /// Class for adding validation tests for the view model IDEL_CommunicationChannelViewModel.
   /// </summary>
   public class DEL_CommunicationChannelValidationTestAdder : EntityValidationTestAdder<IDEL_CommunicationChannelViewModel> // Place 47. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Initializes a new instance of DEL_CommunicationChannelValidationTestAdder.
      /// </summary>
      public DEL_CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) // Place 48. See NotesOnTheValidationSystem.txt!
         : base(evt, pathes, viewModel, validationRules) // Place 49. See NotesOnTheValidationSystem.txt!
      {
      }

      /// <summary>
      /// Adds all validation tests for the given view model.
      /// </summary>
      protected override void AddAllValidationTests(IDEL_CommunicationChannelViewModel viewModel) // Place 50. See NotesOnTheValidationSystem.txt!
      {
         // Definition has a maximum length but no not-empty rule, so an empty definition is
         // accepted.
         base.AddViewModelValidationTest(ruleDefinitionStringMaxLength);
         // Description may be empty, and up to 1000 characters are allowed.
         base.AddViewModelValidationTest(ruleDescriptionStringMaxLength);
         // Name is the only required text here. It is checked for content first and then for
         // length.
         base.AddViewModelValidationTest(ruleNameStringNotEmpty);
         base.AddViewModelValidationTest(ruleNameStringMaxLength);
         // A communication channel links only to a tenant. The tenant record is validated through
         // its own factory, and TenantID is then required separately.
         base.AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
         base.AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
      }

      /// <summary>
      /// The value 300 is given as the declared maximum and again to StringMaxLength. The two
      /// values must match, or the reported limit and the enforced limit differ.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel> ruleDefinitionStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel>(
            "DEL_CommunicationChannel", // Category // Place 51. See NotesOnTheValidationSystem.txt!
            "Definition", // Name of the property or entity role being validated // Place 52. See NotesOnTheValidationSystem.txt!
            300, // Maximum length // Place 53. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Definition, 300)); // Rule function matching the maximum length // Place 54. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// Description allows 1000 characters, unlike Name and Definition, which allow 300. The
      /// number appears twice and both must change together.
      /// </summary>
      private static ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel> ruleDescriptionStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel>(
            "DEL_CommunicationChannel", // Category // Place 55. See NotesOnTheValidationSystem.txt!
            "Description", // Name of the property or entity role being validated // Place 56. See NotesOnTheValidationSystem.txt!
            1000, // Maximum length // Place 57. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000)); // Rule function matching the maximum length // Place 58. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleStringNotEmpty<IDEL_CommunicationChannelViewModel> ruleNameStringNotEmpty =
         new ViewModelValidationRuleStringNotEmpty<IDEL_CommunicationChannelViewModel>(
            "DEL_CommunicationChannel", // Category // Place 59. See NotesOnTheValidationSystem.txt!
            "Name", // Name of the property or entity role being validated // Place 60. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringNotEmpty(vm.Name)); // Rule function matching the rule to not empty // Place 61. See NotesOnTheValidationSystem.txt!

      private static ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel> ruleNameStringMaxLength =
         new ViewModelValidationRuleStringMaxLength<IDEL_CommunicationChannelViewModel>(
            "DEL_CommunicationChannel", // Category // Place 62. See NotesOnTheValidationSystem.txt!
            "Name", // Name of the property or entity role being validated // Place 63. See NotesOnTheValidationSystem.txt!
            300, // Maximum length // Place 64. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.StringMaxLength(vm.Name, 300)); // Rule function matching the maximum length // Place 65. See NotesOnTheValidationSystem.txt!

      /// <summary>
      /// Only the presence of TenantID is checked here. The tenant's own rules come from
      /// TenantValidationTestAdderFactory.
      /// </summary>
      private static ViewModelValidationRuleReferenceNotEmpty<IDEL_CommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty =
         new ViewModelValidationRuleReferenceNotEmpty<IDEL_CommunicationChannelViewModel>(
            "DEL_CommunicationChannel", // Category // Place 66. See NotesOnTheValidationSystem.txt!
            "TenantID", // Name of the property or entity role being validated // Place 67. See NotesOnTheValidationSystem.txt!
            (vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID)); // Rule function matching the rule to not empty // Place 68. See NotesOnTheValidationSystem.txt!
   }

   /// <summary>
   /// Factory for a validation test adder for the view model IDEL_CommunicationChannelViewModel.
   /// </summary>
   public class DEL_CommunicationChannelValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_CommunicationChannelViewModel> // Place 69. See NotesOnTheValidationSystem.txt!
   {
      /// <summary>
      /// Returns an instance of DEL_CommunicationChannelValidationTestAdder.
      /// </summary>
      public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules) // Place 70. See NotesOnTheValidationSystem.txt!
      {
         // Each call returns a fresh adder for the given view model. The factory holds no state,
         // so one instance can be reused.
         return new DEL_CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules); // Place 71. See NotesOnTheValidationSystem.txt!
      }
   }
}
