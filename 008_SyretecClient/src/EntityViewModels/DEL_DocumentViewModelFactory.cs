/*
 * Registers, under DEL_Document.ENTITY_NAME, a factory whose CreateEntityViewModel builds a
 * DEL_DocumentViewModel from entity paths through the shared client-database registration helper.
 */
using Syretec.Client;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Composition;
using Syretec.Client.Database;
using Syretec.Client.Library;
using Syretec.Client.ViewModel;
using Syretec.General.Logging;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class DEL_DocumentViewModelFactory : EntityViewModelFactoryBase<DEL_DocumentViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentViewModelFactory>(c, DEL_Document.ENTITY_NAME);
        }

        /// <summary>
        /// Returns a new instance on every call, with no caching.
        /// </summary>
        public override DEL_DocumentViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_DocumentViewModel(pathes);
        }
    }
}
