namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of an entity that the user describes with a free text.
    /// </summary>
    public interface IEntityViewModelSimple : IEntityViewModel
    {
        /// <summary>
        /// Description as stored (document format); the plain text form is DescriptionPlain of the
        /// entity view model.
        /// </summary>
        string Description { get; set; }
    }
}
