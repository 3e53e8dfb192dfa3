/*
 * Registers a factory for Document_Person view models with the container, keyed by
 * Document_Person.ENTITY_NAME. When the factory is resolved, it creates one new
 * Document_PersonViewModel for each EntityPathes it is given.
 */
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Document_PersonViewModelFactory : EntityViewModelFactoryBase<Document_PersonViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Document_PersonViewModelFactory>(c, Document_Person.ENTITY_NAME);
        }
        public override Document_PersonViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Document_PersonViewModel(pathes);
        }
    }
}
