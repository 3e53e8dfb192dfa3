/*
 * Registers with the container a factory that builds Organization_LocationViewModel instances,
 * keyed by the Organization_Location entity name constant.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Connection;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Standard;
using Syretec.Client.ViewModel;
using Syretec.Composition;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Organization_LocationViewModelFactory : EntityViewModelFactoryBase<Organization_LocationViewModel>
    {
        /// <summary>
        /// Register passes this factory type and ENTITY_NAME to the client-database helper.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Organization_LocationViewModelFactory>(c, Syretec.Database.Entities.Organization_Location.ENTITY_NAME);
        }

        /// <summary>
        /// Returns a new view model for the given pathes on every call; this factory keeps no
        /// instances.
        /// </summary>
        public override Organization_LocationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Organization_LocationViewModel(pathes);
        }
    }

}
