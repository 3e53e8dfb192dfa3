/*
 * Registers validation checks for a person-to-communication-channel relation view model and
 * supplies a factory for the registering object. AddAllValidationTests registers a length rule for
 * Description, not-empty and length rules for Name, and the Tenant sub-entity with its key rule.
 * The four rules are static readonly fields shared by all instances, and each lambda pulls one
 * property off the view model it receives. The factory returns a new adder per call.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'PersonCommunicationChannelRelation'-view model with all validation rules
	 /// </summary>
    public class PersonCommunicationChannelRelationValidationTestAdder : EntityValidationTestAdder<IPersonCommunicationChannelRelationViewModel>
    {
	    // Public constructor
        public PersonCommunicationChannelRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IPersonCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IPersonCommunicationChannelRelationViewModel viewModel)
		{
			// for all fields of the view model
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			// Name is required. This not-empty rule is registered before the length rule, and the
			// two are independent checks on the same property.
			AddViewModelValidationTest(ruleNameStringNotEmpty);
			// Name allows up to 300 characters, while Description below allows 1000.
			AddViewModelValidationTest(ruleNameStringMaxLength);

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			
			// for all foreign keys of the view model
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonCommunicationChannelRelationViewModel> ruleDescriptionStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonCommunicationChannelRelationViewModel>(
			"PersonCommunicationChannelRelation", "Description", 
			1000,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
		/// <summary>
		/// The entity label "PersonCommunicationChannelRelation" must match this type's entity name
		/// by hand, since it is a string literal and not derived from the type.
		/// </summary>
		private static readonly ViewModelValidationRuleStringNotEmpty<IPersonCommunicationChannelRelationViewModel> ruleNameStringNotEmpty =
		new ViewModelValidationRuleStringNotEmpty<IPersonCommunicationChannelRelationViewModel>(
			"PersonCommunicationChannelRelation", "Name", 
			
			(vm) => StandardValidationFunctions.StringNotEmpty(vm.Name));
		/// <summary>
		/// The limit of 300 appears both as the constructor argument and inside the lambda. A
		/// 301-character name is checked against 300, so it exceeds the limit.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonCommunicationChannelRelationViewModel> ruleNameStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonCommunicationChannelRelationViewModel>(
			"PersonCommunicationChannelRelation", "Name", 
			300,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Name, 300));
		/// <summary>
		/// TenantID is the only key checked for this relation type. It is registered after the
		/// Tenant sub-entity in AddAllValidationTests.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IPersonCommunicationChannelRelationViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IPersonCommunicationChannelRelationViewModel>(
			"PersonCommunicationChannelRelation", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'PersonCommunicationChannelRelationValidationTestAdder'
    /// </summary>
    public class PersonCommunicationChannelRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPersonCommunicationChannelRelationViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IPersonCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// The factory holds no state of its own, so every call constructs a separate adder
			// from the given event, paths, view model and collector.
			return new PersonCommunicationChannelRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
