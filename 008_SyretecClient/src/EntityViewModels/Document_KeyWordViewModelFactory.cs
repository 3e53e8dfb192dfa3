/*
 * Registers with the composition container the factory that builds Document_KeyWordViewModel
 * instances, keyed by Document_KeyWord.ENTITY_NAME.
 */
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.PropertyFilter;
using Syretec.Database;
using Syretec.Client.ViewModel;
using Syretec.General.SpecialCollections;
using Syretec.General.Info;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class Document_KeyWordViewModelFactory : EntityViewModelFactoryBase<Document_KeyWordViewModel>
    {
        /// <summary>
        /// The container calls this method because of the ContainerRegisterMethod attribute inside
        /// a class marked ContainerRegistrationInfoClass.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Document_KeyWordViewModelFactory>(c, Document_KeyWord.ENTITY_NAME);
        }

        /// <summary>
        /// Each call returns a new Document_KeyWordViewModel for the given pathes; nothing is
        /// cached.
        /// </summary>
        public override Document_KeyWordViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Document_KeyWordViewModel(pathes);
        }
    }
}
