namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a window that shows one entity of the database, loaded by its ID.
    /// </summary>
    public interface IDatabaseViewModelEntity<out TEntityViewModel> : IViewModelEntity<TEntityViewModel>
        where TEntityViewModel : class
    {
    }
}
