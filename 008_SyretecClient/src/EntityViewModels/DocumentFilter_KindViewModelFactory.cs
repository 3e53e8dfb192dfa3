/*
 * Container-registered factory that the container finds under the DocumentFilter_Kind entity name
 * and that builds the matching view model from entity paths.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;

namespace Syretec.Client.EntityViewModels;

[ContainerRegistrationInfoClass]
public class DocumentFilter_KindViewModelFactory : EntityViewModelFactoryBase<DocumentFilter_KindViewModel>
{
    #region methods

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilter_KindViewModelFactory>(
            c,
            Syretec.Database.Entities.DocumentFilter_Kind.ENTITY_NAME);
    }


    /// <summary>
    /// Each call returns a fresh view model constructed from the pathes argument.
    /// </summary>
    public override DocumentFilter_KindViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
    {
        return new DocumentFilter_KindViewModel(pathes);
    }

    #endregion methods
}
