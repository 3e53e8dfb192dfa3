/*
 * Registers with the composition container the factory that builds DocumentPersonRelationViewModel
 * instances, keyed by DocumentPersonRelation.ENTITY_NAME.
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
    public class DocumentPersonRelationViewModelFactory : EntityViewModelFactoryBase<DocumentPersonRelationViewModel>
    {
        /// <summary>
        /// The ContainerRegisterMethod attribute, inside a class marked
        /// ContainerRegistrationInfoClass, marks this as the method that receives the container.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentPersonRelationViewModelFactory>(c, DocumentPersonRelation.ENTITY_NAME);
        }

        /// <summary>
        /// Each call returns a new view model for the given pathes; no instance is reused.
        /// </summary>
        public override DocumentPersonRelationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DocumentPersonRelationViewModel(pathes);
        }
    }
}
