/*
 * Registers validation for an organization view model: a 200 length rule on FullName, nested
 * validation of DeletedItem and Tenant each followed by a not-empty rule on its ID, and validation
 * of the CommunicationChannels and Locations lists. The factories for those list items create
 * adders that in turn validate their Organization with DEL_OrganizationValidationTestAdderFactory,
 * so these types refer back to each other in a loop.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_OrganizationValidationTestAdder : EntityValidationTestAdder<IDEL_OrganizationViewModel>
	{
		public DEL_OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_OrganizationViewModel viewModel)
		{
			AddViewModelValidationTest(ruleFullNameStringMaxLength);
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// The list object is passed as it stands when this method runs. The factory's view
			// model type matches the first type argument.
			AddSubEntityListViewModelValidation<IDEL_Organization_CommunicationChannelViewModel, DEL_Organization_CommunicationChannelValidationTestAdderFactory>("CommunicationChannels", viewModel.CommunicationChannels);
			AddSubEntityListViewModelValidation<IDEL_Organization_LocationViewModel, DEL_Organization_LocationValidationTestAdderFactory>("Locations", viewModel.Locations);
		}

		/// <summary>
		/// The 200 in the rule and the 200 in the lambda must stay equal. The "FullName" text is
		/// not tied to vm.FullName by the compiler.
		/// </summary>
		static ViewModelValidationRuleStringMaxLength<IDEL_OrganizationViewModel> ruleFullNameStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_OrganizationViewModel>("DEL_Organization", "FullName", 200,
			vm => StandardValidationFunctions.StringMaxLength(vm.FullName, 200));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationViewModel>("DEL_Organization", "DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationViewModel>("DEL_Organization", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
