/*
 * Registers a factory for DEL_Document_KeyWord view models under that entity's name, and creates
 * one view model per call from the given paths.
 */
using Syretec.General;
using Syretec.General.Extensions;
using Syretec.General.Trace;

using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client;
using Syretec.Client.Db;
using Syretec.Client.ViewModel;
using Syretec.Composition;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class DEL_Document_KeyWordViewModelFactory : EntityViewModelFactoryBase<DEL_Document_KeyWordViewModel>
    {
        [ContainerRegisterMethod]
        static public void Register(IGenericRegistrationContainer c)
        {
            // The registration key is the database entity's ENTITY_NAME constant, not the view
            // model constructor's literal string.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Document_KeyWordViewModelFactory>(c, global::Syretec.Database.Entities.DEL_Document_KeyWord.ENTITY_NAME);
        }
        
        /// <summary>
        /// Uses the public constructor, so every instance gets a fresh set of column triples.
        /// </summary>
        public override DEL_Document_KeyWordViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_Document_KeyWordViewModel(pathes);
        }
    }
}
