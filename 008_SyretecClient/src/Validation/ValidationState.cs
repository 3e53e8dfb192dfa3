namespace Syretec.Client.Validation
{
    /// <summary>
    /// Outcome of a validation: a failed test reports the state it stands for.
    /// </summary>
    public enum ValidationState
    {
        /// <summary>
        /// Nothing to report.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// The values can be saved, but the user should look at them.
        /// </summary>
        Warning = 1,

        /// <summary>
        /// The values cannot be saved.
        /// </summary>
        Error = 2
    }
}
