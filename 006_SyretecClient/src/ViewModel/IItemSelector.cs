namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a dialog in which the user picks one item, e.g. a directory.
    /// </summary>
    /// <typeparam name="T">Type of the item.</typeparam>
    public interface IItemSelector<out T>
    {
        /// <summary>
        /// The item picked; the default while none is picked.
        /// </summary>
        T SelectedItem { get; }
    }
}
