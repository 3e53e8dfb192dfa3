using Syretec.General.Messages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// One check of the current values of one view model.
    /// </summary>
    public interface IValidationTest
    {
        /// <summary>
        /// Name of the check, for example the property it checks.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The state the check reports when it fails.
        /// </summary>
        ValidationState FailState { get; }

        /// <summary>
        /// Runs the check on the current values; true if they pass.
        /// </summary>
        bool Validate();

        /// <summary>
        /// The message that tells the user why the check failed.
        /// </summary>
        UserMessage CreateMessage();
    }
}
