/*
 * Registers validation checks for a person view model and supplies a factory that builds the
 * registering object. AddAllValidationTests first registers string rules on the person's own text
 * properties, then hands the Tenant sub-entity and the three link collections to the base class,
 * each with the factory type for its element adder. Rules are static readonly fields. Each carries
 * the entity name, the property name and, for length checks, a limit that appears twice: as a
 * constructor argument and inside the lambda. The factory creates a new adder per call.
 */
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Client.Validation;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
namespace Syretec.Client.EntityViewModels.Validation
{
     /// <summary>
     /// Validation test adder for 'Person'-view model with all validation rules
	 /// </summary>
    public class PersonValidationTestAdder : EntityValidationTestAdder<IPersonViewModel>
    {
	    // Public constructor
        public PersonValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IPersonViewModel viewModel, IValidationTestCollector validationRules) 
		 : base(evt, pathes, viewModel, validationRules)
        {
        }

		// Protected methods
		// -----------------------------------------------------------------------------------------------------

		///<inheritdoc/>
		protected override void AddAllValidationTests(IPersonViewModel viewModel)
		{
			// for all fields of the view model
			AddViewModelValidationTest(ruleDescriptionStringMaxLength);
			// FirstName gets only a length rule, so unlike LastName no not-empty check is
			// registered for it.
			AddViewModelValidationTest(ruleFirstNameStringMaxLength);
			// LastName has two separate rules, not-empty and max length, so a missing last name
			// and an overlong one are reported as distinct failures.
			AddViewModelValidationTest(ruleLastNameStringNotEmpty);
			// The limit for LastName is 100, the same as for FirstName.
			AddViewModelValidationTest(ruleLastNameStringMaxLength);
			// Title has the tightest limit here, 20. A 21-character title is checked against 20,
			// so it exceeds the limit.
			AddViewModelValidationTest(ruleTitleStringMaxLength);

			// for all sub entities of the view model
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			// TenantID is the only key rule of this adder, and it is registered right after the
			// Tenant sub-entity.
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// This call takes a collection rather than a single sub view model. The element type
			// IPerson_CommunicationChannelViewModel is paired with its own factory, and the string
			// labels the collection.
			AddSubEntityListViewModelValidation<IPerson_CommunicationChannelViewModel, Person_CommunicationChannelValidationTestAdderFactory>("CommunicationChannels", viewModel.CommunicationChannels);
			// The location links are registered the same way, using
			// Person_LocationValidationTestAdderFactory for the elements.
			AddSubEntityListViewModelValidation<IPerson_LocationViewModel, Person_LocationValidationTestAdderFactory>("Locations", viewModel.Locations);
			// The organization links are the last collection registered for a person.
			AddSubEntityListViewModelValidation<IPerson_OrganizationViewModel, Person_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
			}

		// Private fields
		// -----------------------------------------------------------------------------------------------------
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonViewModel> ruleDescriptionStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonViewModel>(
			"Person", "Description", 
			1000,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Description, 1000));
		/// <summary>
		/// The value 100 appears both as the rule's stated limit and inside the lambda. Changing
		/// one without the other makes the rule check a different length than it reports.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonViewModel> ruleFirstNameStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonViewModel>(
			"Person", "FirstName", 
			100,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.FirstName, 100));
		/// <summary>
		/// The not-empty rule takes no length argument, only the entity and property names and the
		/// check.
		/// </summary>
		private static readonly ViewModelValidationRuleStringNotEmpty<IPersonViewModel> ruleLastNameStringNotEmpty =
		new ViewModelValidationRuleStringNotEmpty<IPersonViewModel>(
			"Person", "LastName", 
			
			(vm) => StandardValidationFunctions.StringNotEmpty(vm.LastName));
		/// <summary>
		/// This rule shares the property name "LastName" with the not-empty rule above and differs
		/// only in its rule type and check.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonViewModel> ruleLastNameStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonViewModel>(
			"Person", "LastName", 
			100,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.LastName, 100));
		/// <summary>
		/// The limit of 20 is given twice here, once as an argument and once in the StringMaxLength
		/// call.
		/// </summary>
		private static readonly ViewModelValidationRuleStringMaxLength<IPersonViewModel> ruleTitleStringMaxLength =
		new ViewModelValidationRuleStringMaxLength<IPersonViewModel>(
			"Person", "Title", 
			20,
			(vm) => StandardValidationFunctions.StringMaxLength(vm.Title, 20));
		/// <summary>
		/// This reads vm.TenantID, the key itself, and not the Tenant sub view model registered
		/// separately.
		/// </summary>
		private static readonly ViewModelValidationRuleReferenceNotEmpty<IPersonViewModel> ruleTenantIDReferenceNotEmpty =
		new ViewModelValidationRuleReferenceNotEmpty<IPersonViewModel>(
			"Person", "TenantID", 
			
			(vm) => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
    }

    /// <summary>
    /// Factory class for validation adder 'PersonValidationTestAdder'
    /// </summary>
    public class PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<IPersonViewModel>
    {
	    ///<inheritdoc/>
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IPersonViewModel viewModel, IValidationTestCollector validationRules)
		{ 
			// A new PersonValidationTestAdder is returned on every call, and its arguments pass
			// through unchanged.
			return new PersonValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}
}
