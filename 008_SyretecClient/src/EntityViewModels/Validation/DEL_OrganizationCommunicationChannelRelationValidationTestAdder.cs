/*
 * Registers validation for a relation view model that refers to a deleted item and a tenant. For
 * each reference, the nested view model is validated through its own factory, and the matching ID
 * is then checked by a not-empty rule. The two rules are static and shared by all instances. Their
 * lambdas read DeletedItemID and TenantID from whichever view model they are run against.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation
{
	public class DEL_OrganizationCommunicationChannelRelationValidationTestAdder : EntityValidationTestAdder<IDEL_OrganizationCommunicationChannelRelationViewModel>
	{
		public DEL_OrganizationCommunicationChannelRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_OrganizationCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		protected override void AddAllValidationTests(IDEL_OrganizationCommunicationChannelRelationViewModel viewModel)
		{
			// Each nested-object call is paired with the ID rule for the same reference. This
			// covers both the related object and the key that points to it. The object is read
			// from viewModel at the moment this method runs.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationCommunicationChannelRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationCommunicationChannelRelationViewModel>("DEL_OrganizationCommunicationChannelRelation", "DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));

		static ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationCommunicationChannelRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_OrganizationCommunicationChannelRelationViewModel>("DEL_OrganizationCommunicationChannelRelation", "TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}
}
