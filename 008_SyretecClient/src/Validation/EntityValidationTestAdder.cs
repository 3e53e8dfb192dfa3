using System;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Base of the test adder of one entity view model. It adds the rules of the entity, bound to
    /// the view model, and lets the adders of the sub-entities add theirs. A sub-entity is checked
    /// only if the pathes contain it, and its adder gets the pathes below it; so two adders that
    /// name each other, like a storage location and its file types, stop where the pathes end.
    /// </summary>
    /// <typeparam name="TViewModel">Interface of the entity view model.</typeparam>
    public abstract class EntityValidationTestAdder<TViewModel> : IValidationTestAdder
        where TViewModel : class
    {
        private readonly ApplicationEvent evt;
        private readonly EntityPathes pathes;
        private readonly TViewModel viewModel;
        private readonly IValidationTestCollector validationRules;

        protected EntityValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, TViewModel viewModel, IValidationTestCollector validationRules)
        {
            this.evt = evt;
            this.pathes = pathes ?? EntityPathes.Empty;
            this.viewModel = viewModel;
            this.validationRules = validationRules ?? throw new ArgumentNullException(nameof(validationRules));
        }

        /// <summary>
        /// Adds the rules of the entity and then the additional ones; nothing for a view model
        /// that is not there.
        /// </summary>
        public void AddAllValidationTests()
        {
            if (this.viewModel == null)
            {
                return;
            }

            this.AddAllValidationTests(this.viewModel);
            this.AddAdditionalValidationTests(this.viewModel);
        }

        /// <summary>
        /// Adds the rules that follow from the entity model.
        /// </summary>
        protected abstract void AddAllValidationTests(TViewModel viewModel);

        /// <summary>
        /// Adds rules beyond the ones of the entity model; none by default.
        /// </summary>
        protected virtual void AddAdditionalValidationTests(TViewModel viewModel)
        {
        }

        /// <summary>
        /// Adds a rule, bound to the view model of this adder.
        /// </summary>
        protected void AddViewModelValidationTest(ViewModelValidationRule<TViewModel> rule)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            this.validationRules.AddValidationTest(new ViewModelValidationTest<TViewModel>(rule, this.viewModel));
        }

        /// <summary>
        /// Lets the adder of a sub-entity add its rules, if the pathes contain the sub-entity and
        /// it is there.
        /// </summary>
        protected void AddSubEntityViewModelValidation<TSubViewModel, TFactory>(string name, TSubViewModel subViewModel)
            where TSubViewModel : class
            where TFactory : IEntityValidationTestAdderFactory<TSubViewModel>, new()
        {
            if (subViewModel == null || !this.pathes.ContainsNeighbour(name))
            {
                return;
            }

            new TFactory().CreateValidationRuleAdder(this.evt, this.pathes.GetNeighbourPathes(name), subViewModel, this.validationRules).AddAllValidationTests();
        }

        /// <summary>
        /// Lets the adder of each entity of a list add its rules, if the pathes contain the list.
        /// </summary>
        protected void AddSubEntityListViewModelValidation<TSubViewModel, TFactory>(string name, IEntityListViewModel<TSubViewModel> subViewModels)
            where TSubViewModel : class, IEntityViewModel
            where TFactory : IEntityValidationTestAdderFactory<TSubViewModel>, new()
        {
            if (subViewModels == null || !this.pathes.ContainsNeighbour(name))
            {
                return;
            }

            EntityPathes subPathes = this.pathes.GetNeighbourPathes(name);
            var factory = new TFactory();
            foreach (TSubViewModel subViewModel in subViewModels.ObservedEntities)
            {
                factory.CreateValidationRuleAdder(this.evt, subPathes, subViewModel, this.validationRules).AddAllValidationTests();
            }
        }
    }
}
