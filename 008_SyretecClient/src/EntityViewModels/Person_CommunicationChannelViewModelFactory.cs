/*
 * Registers with the container a factory that builds a Person_CommunicationChannelViewModel from
 * EntityPathes.
 */
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Database;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Person_CommunicationChannelViewModelFactory : EntityViewModelFactoryBase<Person_CommunicationChannelViewModel>
    {
        #region Methods ################################################################################################

        /// <summary>
        /// Static and parameterised only by the container, so it runs without a factory instance.
        /// The registration key is Person_CommunicationChannel.ENTITY_NAME.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Person_CommunicationChannelViewModelFactory>(c, Person_CommunicationChannel.ENTITY_NAME);
        }

        public override Person_CommunicationChannelViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            // Returns a new view model for every call and passes pathes through unchanged.
            return new Person_CommunicationChannelViewModel(pathes);
        }

        #endregion Methods ###########################################################################################
    }
}
