/*
 * Registers validation for a person view model. DeletedItem and Tenant are validated through their
 * own factories, each followed by a not-empty rule on its ID. The CommunicationChannels, Locations
 * and Organizations lists are each registered with their own factory. The two rules are static
 * fields shared by all instances, and their lambdas read the IDs only when a rule runs.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_PersonValidationTestAdder : EntityValidationTestAdder<IDEL_PersonViewModel>
	{
		public DEL_PersonValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_PersonViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// Each list is read from viewModel when this method runs and is passed with a factory
			// whose view model type matches the first type argument. A list replaced later is not
			// the one registered here.
			AddSubEntityListViewModelValidation<IDEL_Person_CommunicationChannelViewModel, DEL_Person_CommunicationChannelValidationTestAdderFactory>("CommunicationChannels", viewModel.CommunicationChannels);
			AddSubEntityListViewModelValidation<IDEL_Person_LocationViewModel, DEL_Person_LocationValidationTestAdderFactory>("Locations", viewModel.Locations);
			AddSubEntityListViewModelValidation<IDEL_Person_OrganizationViewModel, DEL_Person_OrganizationValidationTestAdderFactory>("Organizations", viewModel.Organizations);
		}

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonViewModel>("DEL_Person", "DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonViewModel>("DEL_Person", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
