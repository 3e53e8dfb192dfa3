/*
 * Registers with the composition container the factory that builds Document_CategoryViewModel
 * instances, keyed by Document_Category.ENTITY_NAME.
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
    public class Document_CategoryViewModelFactory : EntityViewModelFactoryBase<Document_CategoryViewModel>
    {
        /// <summary>
        /// The container calls this method because of the ContainerRegisterMethod attribute inside
        /// a class marked ContainerRegistrationInfoClass.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<Document_CategoryViewModelFactory>(c, Document_Category.ENTITY_NAME);
        }

        /// <summary>
        /// Each call returns a new view model built from the given pathes.
        /// </summary>
        public override Document_CategoryViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new Document_CategoryViewModel(pathes);
        }
    }
}
