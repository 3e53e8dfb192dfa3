namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model that is not opened with a parameter of its own; it lives as a part of another
    /// view model.
    /// </summary>
    public interface ISimpleViewModel : IViewModel
    {
    }
}
