/*
 * Registers validation for a DEL_Category view model. It has no string rules, only reference
 * checks on DeletedItemID and TenantID, the DeletedItem and Tenant children validated through
 * their own factories, and the ChildCategories list validated through its factory. The two rule
 * objects are static and shared by all instances.
 */
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels.Validation;

public class DEL_CategoryValidationTestAdder
    : EntityValidationTestAdder<IDEL_CategoryViewModel>
{
    public DEL_CategoryValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_CategoryViewModel viewModel, IValidationTestCollector validationRules) : base(evt, pathes, viewModel, validationRules)
    {
    }

    protected override void AddAllValidationTests(IDEL_CategoryViewModel viewModel)
    {
        // Each child's rules are added just before the check on its matching ID: DeletedItem
        // before DeletedItemID, and Tenant before TenantID.
        AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>(nameof(viewModel.DeletedItem), viewModel.DeletedItem);
        AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
        AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>(nameof(viewModel.Tenant), viewModel.Tenant);
        AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
        // The list variant applies DEL_ChildCategoryValidationTestAdderFactory to the whole
        // ChildCategories collection rather than to a single child view model.
        AddSubEntityListViewModelValidation<IDEL_ChildCategoryViewModel, DEL_ChildCategoryValidationTestAdderFactory>(nameof(viewModel.ChildCategories), viewModel.ChildCategories);
    }

    /// <summary>
    /// Both rules name their property with a literal string and test the ID through
    /// ReferenceNotEmpty.
    /// </summary>
    static private readonly ViewModelValidationRuleReferenceNotEmpty<IDEL_CategoryViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_CategoryViewModel>("DEL_Category", "DeletedItemID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
    static private readonly ViewModelValidationRuleReferenceNotEmpty<IDEL_CategoryViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_CategoryViewModel>("DEL_Category", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
}
