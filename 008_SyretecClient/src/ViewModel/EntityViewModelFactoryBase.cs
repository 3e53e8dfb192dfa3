using Syretec.Database.Model.Path;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Base of the factory of the view models of one entity type. Each factory registers itself
    /// under the name of its entity type with a static Register method of its own.
    /// </summary>
    /// <typeparam name="TEntityViewModel">The view model the factory creates.</typeparam>
    public abstract class EntityViewModelFactoryBase<TEntityViewModel> : IEntityViewModelFactory
        where TEntityViewModel : EntityViewModel
    {
        /// <summary>
        /// Creates a new view model that builds the references and lists of the pathes.
        /// </summary>
        public abstract TEntityViewModel CreateEntityViewModel(EntityPathes pathes);

        EntityViewModel IEntityViewModelFactory.CreateViewModel(EntityPathes pathes)
        {
            return this.CreateEntityViewModel(pathes);
        }
    }
}
