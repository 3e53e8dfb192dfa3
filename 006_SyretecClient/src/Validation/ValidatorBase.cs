using System;
using System.Collections.Generic;
using Syretec.General.Trace;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Validator of one kind of view model: the derived validator adds the checks of the view
    /// model, which are then run on its current values.
    /// </summary>
    /// <typeparam name="TViewModel">Type of the view model checked.</typeparam>
    public abstract class ValidatorBase<TViewModel> : IValidator
        where TViewModel : class
    {
        /// <summary>
        /// Adds the checks of the view model to the collector.
        /// </summary>
        protected abstract void AddAllValidationRules(ApplicationEvent evt, TViewModel viewModel, IValidationTestCollector ruleList);

        public ValidationState Validate(ApplicationEvent evt, object viewModel)
        {
            ValidationTestCollector collector = Collect(evt, viewModel);
            return collector?.GetState() ?? ValidationState.Ok;
        }

        public IReadOnlyList<IValidationTest> GetFailedTests(ApplicationEvent evt, object viewModel)
        {
            ValidationTestCollector collector = Collect(evt, viewModel);
            return collector?.GetFailedTests() ?? Array.Empty<IValidationTest>();
        }

        private ValidationTestCollector Collect(ApplicationEvent evt, object viewModel)
        {
            if (viewModel is not TViewModel typedViewModel)
                return null;

            var collector = new ValidationTestCollector();
            AddAllValidationRules(evt, typedViewModel, collector);
            return collector;
        }
    }
}
