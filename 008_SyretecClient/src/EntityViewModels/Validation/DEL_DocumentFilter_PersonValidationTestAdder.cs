/*
 * Registers validation for a document filter person link. Its DocumentFilter and Tenant view
 * models are validated through their factories, and the DocumentFilterID and TenantID keys must
 * not be empty. The rules are static, so they are built once and shared by every instance.
 * DEL_DocumentFilterValidationTestAdder uses the factory below for its Persons list, so each item
 * in that list gets an adder of this type.
 */
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using System.Linq.Expressions;
using Syretec.Database.Model.Path;
using Syretec.General;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_DocumentFilter_PersonValidationTestAdder : EntityValidationTestAdder<IDEL_DocumentFilter_PersonViewModel> 
	{ 
		#region validation rules
		/// <summary>
		/// The property name "DocumentFilterID" must match the property the lambda reads, or the
		/// rule is reported against the wrong field.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_PersonViewModel> ruleDocumentFilterIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_PersonViewModel> ("DEL_DocumentFilter_Person", "DocumentFilterID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.DocumentFilterID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_PersonViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_DocumentFilter_PersonViewModel> ("DEL_DocumentFilter_Person", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty (vm.TenantID));
		#endregion

		#region constructor
		public DEL_DocumentFilter_PersonValidationTestAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_PersonViewModel viewModel, IValidationTestCollector validationRules) : base (evt, pathes, viewModel, validationRules)
		{
		}
		#endregion

		#region validation rules for properties

		protected override void AddAllValidationTests (IDEL_DocumentFilter_PersonViewModel viewModel)
		{
			// Each reference is paired with its key: the view model is validated through its
			// factory first, and the key's non-empty rule follows.
			AddSubEntityViewModelValidation<IDEL_DocumentFilterViewModel, DEL_DocumentFilterValidationTestAdderFactory>("DocumentFilter", viewModel.DocumentFilter);
			AddViewModelValidationTest(ruleDocumentFilterIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		#endregion

	}

	public class DEL_DocumentFilter_PersonValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_DocumentFilter_PersonViewModel>
	{
		/// <summary>
		/// Keeps no state and only forwards its arguments to the constructor.
		/// </summary>
		public IValidationTestAdder CreateValidationRuleAdder (ApplicationEvent evt, EntityPathes pathes, IDEL_DocumentFilter_PersonViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_DocumentFilter_PersonValidationTestAdder (evt, pathes, viewModel, validationRules);
		}
	}

}
