namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a view that shows one entity.
    /// </summary>
    /// <typeparam name="TIEntityViewModel">Type of the view model of the entity</typeparam>
    public interface IViewModelEntity<out TIEntityViewModel> : IViewModel
        where TIEntityViewModel : class
    {
        /// <summary>
        /// The entity the view shows; null while it is not loaded.
        /// </summary>
        TIEntityViewModel Entity { get; }
    }
}
