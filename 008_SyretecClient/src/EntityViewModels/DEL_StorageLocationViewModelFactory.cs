/*
 * Creates `DEL_StorageLocationViewModel` instances and registers its factory in the container
 * under the entity name taken from `DEL_StorageLocation.ENTITY_NAME`.
 */
using Syretec.Composition;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class DEL_StorageLocationViewModelFactory : EntityViewModelFactoryBase<DEL_StorageLocationViewModel>
    {
        /// <summary>
        /// Marked for container registration, and keyed by the entity's `ENTITY_NAME` constant.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_StorageLocationViewModelFactory>(c, global::Syretec.Database.Entities.DEL_StorageLocation.ENTITY_NAME);
        }

        /// <summary>
        /// Returns a new view model for every call, built from the given paths.
        /// </summary>
        public override DEL_StorageLocationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_StorageLocationViewModel(pathes);
        }
    }
}
