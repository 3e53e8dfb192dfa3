/*
 * Registers validation for one communication-channel entry of an organization. Its Organization is
 * validated through DEL_OrganizationValidationTestAdderFactory and its Tenant through
 * TenantValidationTestAdderFactory. Each is followed by a not-empty rule on OrganizationID or
 * TenantID. The two rules are static and shared by all instances.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_Organization_CommunicationChannelValidationTestAdder : EntityValidationTestAdder<IDEL_Organization_CommunicationChannelViewModel>
	{
		public DEL_Organization_CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Organization_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_Organization_CommunicationChannelViewModel viewModel)
		{
			// The organization adder validates its CommunicationChannels list with this entry's
			// factory, and this entry validates its Organization with the organization factory. A
			// change to how sub-entities are expanded therefore has to allow for this loop.
			AddSubEntityViewModelValidation<IDEL_OrganizationViewModel, DEL_OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
			AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_CommunicationChannelViewModel> ruleOrganizationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_CommunicationChannelViewModel>("DEL_Organization_CommunicationChannel", "OrganizationID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_CommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_CommunicationChannelViewModel>("DEL_Organization_CommunicationChannel", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
