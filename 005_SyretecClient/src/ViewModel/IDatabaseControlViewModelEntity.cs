namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a part of a view that shows one entity of the database; the view hosting
    /// the part tells it which entity to load.
    /// </summary>
    public interface IDatabaseControlViewModelEntity<out TIEntityViewModel> : IViewModelEntity<TIEntityViewModel>
        where TIEntityViewModel : class
    {
    }
}
