using Syretec.Database.Model.Path;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Creates the view models of one entity type; the container holds one under the name of its
    /// entity type.
    /// </summary>
    public interface IEntityViewModelFactory
    {
        /// <summary>
        /// Creates a new view model that builds the references and lists of the pathes.
        /// </summary>
        EntityViewModel CreateViewModel(EntityPathes pathes);
    }
}
