/*
 * Registers the validation tests for a location view model. There are four length rules, on City,
 * Country, HouseNumber and PostalCode. The nested Tenant is validated through
 * TenantValidationTestAdderFactory, and a not-empty rule checks TenantID. The rules are static
 * fields, built once per type and shared by every adder instance. Each holds a lambda that reads
 * the view model only when the rule is run, not when it is added.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_LocationValidationTestAdder : EntityValidationTestAdder<IDEL_LocationViewModel>
	{
		/// <summary>
		/// All four arguments go straight to the base adder. This class keeps no instance state of
		/// its own.
		/// </summary>
		public DEL_LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_LocationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_LocationViewModel viewModel)
		{
			AddViewModelValidationTest(ruleCityStringMaxLength);
			AddViewModelValidationTest(ruleCountryStringMaxLength);
			AddViewModelValidationTest(ruleHouseNumberStringMaxLength);
			AddViewModelValidationTest(rulePostalCodeStringMaxLength);
			// viewModel.Tenant is read once, at this point, so the nested validation receives
			// whichever Tenant object is set when this method runs.
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		/// <summary>
		/// The limit 300 is written twice, once for the rule and once for
		/// StandardValidationFunctions.StringMaxLength, and both must stay equal. The "City" text
		/// is not tied to vm.City by the compiler, so a rename must edit both.
		/// </summary>
		static ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel> ruleCityStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel>("DEL_Location", "City", 300,
			vm => StandardValidationFunctions.StringMaxLength(vm.City, 300));

		static ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel> ruleCountryStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel>("DEL_Location", "Country", 100,
			vm => StandardValidationFunctions.StringMaxLength(vm.Country, 100));

		static ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel> ruleHouseNumberStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel>("DEL_Location", "HouseNumber", 10,
			vm => StandardValidationFunctions.StringMaxLength(vm.HouseNumber, 10));

		static ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel> rulePostalCodeStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_LocationViewModel>("DEL_Location", "PostalCode", 10,
			vm => StandardValidationFunctions.StringMaxLength(vm.PostalCode, 10));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_LocationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_LocationViewModel>("DEL_Location", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
