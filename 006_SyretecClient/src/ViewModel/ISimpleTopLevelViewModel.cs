namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model at the top of a view that can be hosted both as a window and as a part of
    /// another view.
    /// </summary>
    public interface ISimpleTopLevelViewModel : IViewModel
    {
        /// <summary>
        /// How the view presents its entities, e.g. whether the detail of the selected one is
        /// shown.
        /// </summary>
        ListPresentationViewModel Presentation { get; }
    }
}
