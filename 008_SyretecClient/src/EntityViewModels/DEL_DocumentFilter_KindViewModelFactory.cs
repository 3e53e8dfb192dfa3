/*
 * Registers a factory with the container under DEL_DocumentFilter_Kind.ENTITY_NAME. Each request
 * builds a new DEL_DocumentFilter_KindViewModel for the supplied entity pathes, and the factory
 * keeps no state of its own.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels;

[ContainerRegistrationInfoClass]
public class DEL_DocumentFilter_KindViewModelFactory : EntityViewModelFactoryBase<DEL_DocumentFilter_KindViewModel>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentFilter_KindViewModelFactory>(c, DEL_DocumentFilter_Kind.ENTITY_NAME);
    }

    public override DEL_DocumentFilter_KindViewModel CreateEntityViewModel(EntityPathes pathes)
    {
        return new DEL_DocumentFilter_KindViewModel(pathes);
    }
}
