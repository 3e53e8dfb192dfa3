/*
 * Registers a factory that builds DEL_DocumentPersonRelationViewModel instances: Register binds it
 * through the client-database helper under the entity's ENTITY_NAME, and CreateEntityViewModel
 * returns a new view model for each EntityPathes it is given.
 */
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Sql;
using Syretec.General.Optional;

using Trace = Syretec.General.Trace;




namespace Syretec.Client.EntityViewModels
{
        [ContainerRegistrationInfoClass]
        public class DEL_DocumentPersonRelationViewModelFactory
                : EntityViewModelFactoryBase<DEL_DocumentPersonRelationViewModel>
        {
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The key is the ENTITY_NAME constant of DEL_DocumentPersonRelation, so
                        // the factory's registration follows that constant.
                        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentPersonRelationViewModelFactory>(c, DEL_DocumentPersonRelation.ENTITY_NAME);
                }
                public override DEL_DocumentPersonRelationViewModel CreateEntityViewModel(EntityPathes pathes)
                {
                        // No caching, so every call constructs a separate view model.
                        return new DEL_DocumentPersonRelationViewModel(pathes);
                }
        }
}
