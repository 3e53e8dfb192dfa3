namespace Syretec.Client.Validation
{
    /// <summary>
    /// Adds the checks of one view model, bound to it, to a collector.
    /// </summary>
    public interface IValidationTestAdder
    {
        void AddAllValidationTests();
    }
}
