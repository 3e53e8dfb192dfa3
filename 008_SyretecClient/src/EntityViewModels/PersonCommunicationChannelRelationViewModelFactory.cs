/*
 * Factory for PersonCommunicationChannelRelation view models. The static Register method, marked
 * for the composition container, registers this factory under the entity's ENTITY_NAME, and
 * CreateEntityViewModel builds a new view model for the given entity paths.
 */
namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Factory class for 'PersonCommunicationChannelRelation' entity view models.
    /// </summary>
    [Syretec.Composition.ContainerRegistrationInfoClass()]
    public class PersonCommunicationChannelRelationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<PersonCommunicationChannelRelationViewModel>
    {
        [Syretec.Composition.ContainerRegisterMethod()]
        public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
        {
            // The registration key is the entity class's ENTITY_NAME constant, so lookups by
            // entity name find this factory.
            Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<PersonCommunicationChannelRelationViewModelFactory>(c, Syretec.Database.Entities.PersonCommunicationChannelRelation.ENTITY_NAME);
        }

        public override PersonCommunicationChannelRelationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
        {
            return new PersonCommunicationChannelRelationViewModel(pathes);
        } // CreateEntityViewModel()
    } // class PersonCommunicationChannelRelationViewModelFactory
} // namespace Syretec.Client.EntityViewModels
