/*
 * Registers a factory for Person_Organization view models under Person_Organization.ENTITY_NAME
 * with the container. CreateEntityViewModel returns a new view model for the given entity paths.
 */
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Person_OrganizationViewModelFactory :
        EntityViewModelFactoryBase<Person_OrganizationViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Person_OrganizationViewModelFactory>(c, Person_Organization.ENTITY_NAME);
        }

        /// <summary>
        /// Nothing is cached; every call constructs a fresh instance.
        /// </summary>
        public override Person_OrganizationViewModel CreateEntityViewModel(EntityPathes pathes) {
            return new Person_OrganizationViewModel(pathes);
        }
    }
}
