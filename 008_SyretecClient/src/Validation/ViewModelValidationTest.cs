/*
 * Pairs a rule, which holds no view model, with one view model so a collector can rerun it. Every
 * member forwards to the rule, and Validate reads the view model's current values on each call.
 */
using Syretec.General.Messages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A rule bound to the view model it checks.
    /// </summary>
    internal sealed class ViewModelValidationTest<TViewModel> : IValidationTest
    {
        private readonly ViewModelValidationRule<TViewModel> rule;
        private readonly TViewModel viewModel;

        /// <summary>
        /// No null check here: AddViewModelValidationTest rejects a null rule, and
        /// AddAllValidationTests skips a null view model before any binding.
        /// </summary>
        public ViewModelValidationTest(ViewModelValidationRule<TViewModel> rule, TViewModel viewModel)
        {
            this.rule = rule;
            this.viewModel = viewModel;
        }

        public string Name
        {
            get { return this.rule.Name; }
        }

        public ValidationState FailState
        {
            get { return this.rule.FailState; }
        }

        public bool Validate()
        {
            return this.rule.Test(this.viewModel);
        }

        public UserMessage CreateMessage()
        {
            return this.rule.CreateMessage();
        }
    }
}
