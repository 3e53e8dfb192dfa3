using System;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Validates the entity of a view that shows one entity, with the rules the rule adders of the
    /// entity and of the related data on the given paths add.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the view model of the entity</typeparam>
    /// <typeparam name="TIEntityViewModel">Interface of the view model the rules test</typeparam>
    /// <typeparam name="TValidationTestAdderFactory">Builds the rule adder of the entity</typeparam>
    public class EntityValidator<TEntityViewModel, TIEntityViewModel, TValidationTestAdderFactory>
        : ValidatorBase<IViewModelEntity<TIEntityViewModel>>
        where TEntityViewModel : class, TIEntityViewModel
        where TIEntityViewModel : class
        where TValidationTestAdderFactory : IEntityValidationTestAdderFactory<TIEntityViewModel>, new()
    {
        private readonly EntityPathes pathes;

        public EntityValidator(EntityPathes pathes)
        {
            this.pathes = pathes ?? throw new ArgumentNullException(nameof(pathes));
        }

        /// <summary>
        /// Related data whose rules are tested with the entity.
        /// </summary>
        protected EntityPathes Pathes => pathes;

        protected override void AddAllValidationRules(ApplicationEvent evt, IViewModelEntity<TIEntityViewModel> viewModel, IValidationTestCollector ruleList)
        {
            // Without a loaded entity there is nothing to test.
            TIEntityViewModel entity = viewModel?.Entity;
            if (entity == null)
                return;

            new TValidationTestAdderFactory().CreateValidationRuleAdder(evt, pathes, entity, ruleList).AddAllValidationTests();
        }
    }
}
