/*
 * Registers a factory with the registration container under the DEL_CommunicationChannel entity
 * name, and builds a new DEL_CommunicationChannelViewModel for each EntityPathes it is given.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class DEL_CommunicationChannelViewModelFactory
        : EntityViewModelFactoryBase<DEL_CommunicationChannelViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The key is the ENTITY_NAME constant on the DEL_CommunicationChannel entity.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<
                DEL_CommunicationChannelViewModelFactory>(c,
                global::Syretec.Database.Entities.DEL_CommunicationChannel.ENTITY_NAME);
        }

        public override DEL_CommunicationChannelViewModel CreateEntityViewModel(
            EntityPathes pathes)
        {
            // Each call returns a fresh instance, with nothing cached between calls.
            return new DEL_CommunicationChannelViewModel(pathes);
        }
    }
}
