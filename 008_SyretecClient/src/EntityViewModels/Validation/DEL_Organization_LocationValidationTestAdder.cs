/*
 * Registers validation for one location entry of an organization. Organization and Tenant are
 * validated through their own factories, and each is followed by a not-empty rule on its ID. The
 * rules are static, shared across instances, and read the IDs only when run.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_Organization_LocationValidationTestAdder : EntityValidationTestAdder<IDEL_Organization_LocationViewModel>
	{
		public DEL_Organization_LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Organization_LocationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_Organization_LocationViewModel viewModel)
		{
			// Here the organization factory is used again, while the organization adder uses this
			// entry's factory for its Locations list. The two types therefore validate each other
			// in a loop.
			AddSubEntityViewModelValidation<IDEL_OrganizationViewModel, DEL_OrganizationValidationTestAdderFactory>("Organization", viewModel.Organization);
			AddViewModelValidationTest(ruleOrganizationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		/// <summary>
		/// The "OrganizationID" text and vm.OrganizationID must be renamed together, because the
		/// compiler does not connect them.
		/// </summary>
		static ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_LocationViewModel> ruleOrganizationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_LocationViewModel>("DEL_Organization_Location", "OrganizationID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.OrganizationID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_LocationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Organization_LocationViewModel>("DEL_Organization_Location", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
