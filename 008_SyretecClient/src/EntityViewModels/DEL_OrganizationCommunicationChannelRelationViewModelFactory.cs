/*
 * Registers a factory for DEL_OrganizationCommunicationChannelRelationViewModel in the composition
 * container under that entity's ENTITY_NAME, and builds view models from the given entity paths.
 */
namespace Syretec.Client.EntityViewModels;

#pragma warning disable 108, 169, 219

[Syretec.Composition.ContainerRegistrationInfoClass]
public class DEL_OrganizationCommunicationChannelRelationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<DEL_OrganizationCommunicationChannelRelationViewModel>
{
    [Syretec.Composition.ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
    {
        Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_OrganizationCommunicationChannelRelationViewModelFactory>(c, Syretec.Database.Entities.DEL_OrganizationCommunicationChannelRelation.ENTITY_NAME);
    }

    /// <summary>
    /// Each call returns a new instance built from pathes, and no instance is cached here.
    /// </summary>
    public override DEL_OrganizationCommunicationChannelRelationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
    {
        return new DEL_OrganizationCommunicationChannelRelationViewModel(pathes);
    }
}
#pragma warning restore 108, 169, 219
