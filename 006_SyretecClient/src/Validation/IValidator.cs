using System.Collections.Generic;
using Syretec.General.Trace;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Checks the values of a view model before they are saved.
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// Runs the checks on the current values; the worst state of the failing checks, Ok if
        /// all pass or the view model is not of the kind the validator checks.
        /// </summary>
        ValidationState Validate(ApplicationEvent evt, object viewModel);

        /// <summary>
        /// Runs the checks on the current values and gives those that fail.
        /// </summary>
        IReadOnlyList<IValidationTest> GetFailedTests(ApplicationEvent evt, object viewModel);
    }
}
