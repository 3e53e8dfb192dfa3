/*
 * Registers and builds DEL_DocumentFilter_Category view models. Register adds this factory to the
 * container under that entity's ENTITY_NAME, and CreateEntityViewModel supplies the instances.
 */
using System.Dynamic;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    [Syretec.Composition.ContainerRegistrationInfoClass]
    public class DEL_DocumentFilter_CategoryViewModelFactory : EntityViewModelFactoryBase<DEL_DocumentFilter_CategoryViewModel>
    {
        [Syretec.Composition.ContainerRegisterMethod]
        public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
        {
            Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentFilter_CategoryViewModelFactory>(c, Syretec.Database.Entities.DEL_DocumentFilter_Category.ENTITY_NAME);
        }



        /// <summary>
        /// Returns a new instance through the public constructor on every call, so nothing is
        /// cached or shared between calls.
        /// </summary>
        public override DEL_DocumentFilter_CategoryViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DEL_DocumentFilter_CategoryViewModel(pathes);
        }

    }
}
