/*
 * Registers the factory that builds StorageLocationFileViewModel instances and exposes it to the
 * container under the StorageLocationFile entity name.
 */
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Standard;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Communication;
using Syretec.Database.Connection;
using Syretec.Database.Model;
using Syretec.Database.Relation;
using Syretec.Database.Relation.Sorting;
using Syretec.Database.Relation.Filtering._1;
using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.Database.EntityCommunication;
using Syretec.Client.Database.EntityReferences;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Client.Communication.Standard;
using Syretec.Database.Entities;
using Syretec.Database.Entities.DependentObjects;
using Syretec.Database.Entities.References;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Container-discovered factory that adds only registration and construction to its generic
    /// base.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class StorageLocationFileViewModelFactory : EntityViewModelFactoryBase<StorageLocationFileViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Keyed by the database entity's ENTITY_NAME constant, so the lookup name follows that
            // constant.
            c.RegisterEntityViewModelFactory<StorageLocationFileViewModelFactory>(Syretec.Database.Entities.StorageLocationFile.ENTITY_NAME);
        }
        /// <summary>
        /// Builds a new view model from the given paths on every call; nothing is cached.
        /// </summary>
        public override StorageLocationFileViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new StorageLocationFileViewModel(pathes);
        }
    }
}
