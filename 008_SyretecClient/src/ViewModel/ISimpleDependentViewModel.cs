namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Part of another view model whose data follows a value the owner hands it, for example an
    /// ID, and is loaded for that value.
    /// </summary>
    public interface ISimpleDependentViewModel : ISimpleViewModel, ILoadable
    {
    }
}
