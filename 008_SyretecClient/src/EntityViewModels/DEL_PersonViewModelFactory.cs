/*
 * Registers a factory for DEL_Person view models with the composition container under
 * DEL_Person.ENTITY_NAME, and builds one new DEL_PersonViewModel from the given pathes each time
 * CreateEntityViewModel is called.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.ViewModelChanges;
using Syretec.Database.EntityChanges;
using Syretec.Database.Exceptions;
using Syretec.Database.History;
using Syretec.Database.Model.Path;
using Syretec.Database.QueryExecution;
using Syretec.Database.Query.Complex;
using Syretec.Process;
using Syretec.ProcessDispatch;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Standard;
using Syretec.General.Standard.Entities;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.Page;
using Syretec.Client.Page.Entity;
using Syretec.Client.ViewModel;
using System.Collections.Immutable;


namespace Syretec.Client.EntityViewModels
{
    [Syretec.Composition.ContainerRegistrationInfoClass()]
    public class DEL_PersonViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<DEL_PersonViewModel>
    {
        /// <summary>
        /// Static and declared new, this hides any base Register; it hands the container and the
        /// entity-name constant to the shared registration helper.
        /// </summary>
        [Syretec.Composition.ContainerRegisterMethod()]
        public static new void Register(Syretec.Composition.IGenericRegistrationContainer c)
        {
            Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_PersonViewModelFactory>(c, DEL_Person.ENTITY_NAME);
        }

        /// <summary>
        /// There is no caching: each call constructs a separate view model.
        /// </summary>
        public override DEL_PersonViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_PersonViewModel(pathes);
        }
    }
}
