namespace Syretec.Client.EntityViewModels
{
    using Syretec.Client.ViewModel;
    using Syretec.Composition;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;

    /// <summary>
    /// An implementation of the factory class for view models <see cref="DEL_DocumentFilter_PersonViewModel"/>.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DEL_DocumentFilter_PersonViewModelFactory :
        EntityViewModelFactoryBase<DEL_DocumentFilter_PersonViewModel>
    {
        /// <summary>
        /// Registers all classes for dependency injection.
        /// </summary>
        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The factory is registered under the entity's ENTITY_NAME, so view models for that
            // entity are created through this class.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentFilter_PersonViewModelFactory>(c, DEL_DocumentFilter_Person.ENTITY_NAME);
        }

        /// <summary>
        /// Create an EntityViewModel<T> instance.
        /// </summary>
        /// <param name="pathes">The pathes for the entity within the overall model.</param>
        public override DEL_DocumentFilter_PersonViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            // Each call returns a new view model for the given paths. Instances are not reused.
            return new DEL_DocumentFilter_PersonViewModel(pathes);
        }
    }
}
