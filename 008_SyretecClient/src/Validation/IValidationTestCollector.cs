namespace Syretec.Client.Validation
{
    /// <summary>
    /// Collects the checks a validator runs; the test adders add the checks of a view model and of
    /// its sub view models to it.
    /// </summary>
    public interface IValidationTestCollector
    {
        void AddValidationTest(IValidationTest validationTest);
    }
}
