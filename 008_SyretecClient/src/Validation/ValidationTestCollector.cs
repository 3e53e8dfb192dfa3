using System.Collections.Generic;
using System.Linq;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// Keeps the checks added to it and runs them on demand, so the same checks follow the values
    /// as the user edits them.
    /// </summary>
    public class ValidationTestCollector : IValidationTestCollector
    {
        private readonly List<IValidationTest> validationTests = new List<IValidationTest>();

        public void AddValidationTest(IValidationTest validationTest)
        {
            if (validationTest != null)
            {
                this.validationTests.Add(validationTest);
            }
        }

        /// <summary>
        /// Runs every check on the current values and returns the ones that fail, in the order
        /// they were added.
        /// </summary>
        public IReadOnlyList<IValidationTest> GetFailedTests()
        {
            return this.validationTests.Where(t => !t.Validate()).ToList();
        }

        /// <summary>
        /// The worst state of the failing checks; Ok if all pass.
        /// </summary>
        public ValidationState GetState()
        {
            return this.GetFailedTests().Select(t => t.FailState).DefaultIfEmpty(ValidationState.Ok).Max();
        }
    }
}
