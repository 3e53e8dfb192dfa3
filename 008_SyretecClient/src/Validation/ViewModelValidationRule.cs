using System;
using Syretec.General.Messages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A check of the values of one kind of view model, with the state and the message it reports
    /// when it fails. Rules hold no view model; an adder binds a rule to the view model it checks.
    /// </summary>
    /// <typeparam name="TViewModel">Interface of the view model the rule checks.</typeparam>
    public class ViewModelValidationRule<TViewModel>
    {
        private readonly Func<TViewModel, bool> ruleFunction;
        private readonly Func<UserMessage> messageFactory;

        /// <summary>
        /// Rule of the given name that fails with the given state and message when the function
        /// returns false.
        /// </summary>
        public ViewModelValidationRule(ValidationState failState, string name, Func<TViewModel, bool> ruleFunction, Func<UserMessage> messageFactory)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            this.FailState = failState;
            this.Name = name;
            this.ruleFunction = ruleFunction ?? throw new ArgumentNullException(nameof(ruleFunction));
            this.messageFactory = messageFactory ?? throw new ArgumentNullException(nameof(messageFactory));
        }

        /// <summary>
        /// Name of the rule.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The state the rule reports when it fails.
        /// </summary>
        public ValidationState FailState { get; }

        /// <summary>
        /// True if the values of the view model pass the rule.
        /// </summary>
        public bool Test(TViewModel viewModel)
        {
            return this.ruleFunction(viewModel);
        }

        /// <summary>
        /// The message the rule reports when it fails.
        /// </summary>
        public UserMessage CreateMessage()
        {
            return this.messageFactory();
        }
    }
}
