/*
 * Registers the validation rules for a date-time pattern view model: a required pattern of at most
 * 300 characters, set references to its parent date-time property and to its tenant, and a check
 * of the pattern's date syntax. AddAllValidationTests and AddAdditionalValidationTests pass static
 * rule objects to AddViewModelValidationTest and nest validation of the DocPropDetDateTime and
 * Tenant sub-view-models through their factories. The factory at the end builds this adder from an
 * event, paths, a view model and a collector, so callers can get it through
 * IEntityValidationTestAdderFactory.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.DocMgmtUserMessages;
using Syretec.General.Messages;
using Syretec.General.Pattern;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.General.Base;
using Syretec.General.Trace;
using Syretec.Client.Validation;
using System.Linq.Expressions;


namespace Syretec.Client.EntityViewModels.Validation
{
    public class DocPropDetDateTimePatternValidationTestAdder : EntityValidationTestAdder<IDocPropDetDateTimePatternViewModel>
    {
        public DocPropDetDateTimePatternValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDocPropDetDateTimePatternViewModel viewModel, IValidationTestCollector validationRules)
			: base (evt, pathes, viewModel, validationRules)
        {}

		protected override void AddAllValidationTests(IDocPropDetDateTimePatternViewModel viewModel)
		{
            AddViewModelValidationTest(rulePatternStringNotEmpty);
            AddViewModelValidationTest(rulePatternStringMaxLength);

            // The parent date-time view model is validated by its own adder under the name
            // "DocPropDetDateTime", while the rule after it checks only the foreign key. The
            // date-time adder lists its patterns through this file's factory, so the two adders
            // refer to each other.
            AddSubEntityViewModelValidation<IDocPropDetDateTimeViewModel, DocPropDetDateTimeValidationTestAdderFactory>("DocPropDetDateTime", viewModel.DocPropDetDateTime);
            AddViewModelValidationTest(ruleDocPropDetDateTimeIDReferenceNotEmpty);

            AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
            AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);

        }

        protected override void AddAdditionalValidationTests(IDocPropDetDateTimePatternViewModel viewModel)
		{
			base.AddAdditionalValidationTests(viewModel);
            // The base call runs first so its tests are kept, then the pattern syntax check is
            // appended. That check reports at Error level, and its MsgPatternDateInvalid message
            // is only built when the delegate is invoked.
            AddViewModelValidationTest(patternValid);
		}



        /// <summary>
        /// Rules are static, so they are built once and shared by every adder instance. Each lambda
        /// reads the view model it is given when it is evaluated, not one captured here.
        /// </summary>
        private static ViewModelValidationRuleStringNotEmpty<IDocPropDetDateTimePatternViewModel> rulePatternStringNotEmpty
        = new ViewModelValidationRuleStringNotEmpty<IDocPropDetDateTimePatternViewModel>("DocPropDetDateTimePattern", "Pattern", vm => StandardValidationFunctions.StringNotEmpty(vm.Pattern));

        /// <summary>
        /// The limit 300 is given twice, once to the rule for its message and once to the check, so
        /// both values must change together.
        /// </summary>
        private static ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimePatternViewModel> rulePatternStringMaxLength
        = new ViewModelValidationRuleStringMaxLength<IDocPropDetDateTimePatternViewModel>("DocPropDetDateTimePattern", "Pattern", 300, vm => StandardValidationFunctions.StringMaxLength(vm.Pattern, 300));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimePatternViewModel> ruleDocPropDetDateTimeIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimePatternViewModel>("DocPropDetDateTimePattern", "DocPropDetDateTimeID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DocPropDetDateTimeID));

        private static ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimePatternViewModel> ruleTenantIDReferenceNotEmpty
        = new ViewModelValidationRuleReferenceNotEmpty<IDocPropDetDateTimePatternViewModel>("DocPropDetDateTimePattern", "TenantID", vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
        

        /// <summary>
        /// Unlike the field rules above, this one carries its own severity and message factory
        /// instead of a view model name and property name.
        /// </summary>
        private static readonly ViewModelValidationRule<IDocPropDetDateTimePatternViewModel> patternValid
            = new ViewModelValidationRule<IDocPropDetDateTimePatternViewModel>(ValidationState.Error, "patternValid"
                , vm => PatternHelper.ValidateDatePattern(vm.Pattern), () => new MsgPatternDateInvalid());

    }

    public class DocPropDetDateTimePatternValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDocPropDetDateTimePatternViewModel>
    {

        public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDocPropDetDateTimePatternViewModel viewModel, IValidationTestCollector validationRules)
        {
            return new DocPropDetDateTimePatternValidationTestAdder(evt, pathes, viewModel, validationRules);
        }
    }
}
