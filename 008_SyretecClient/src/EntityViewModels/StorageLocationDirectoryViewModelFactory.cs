/*
 * Registers a factory with the container, and the factory builds the storage location directory
 * view model for a given set of entity paths. Register is static and receives the container.
 * CreateEntityViewModel builds a fresh instance on each call.
 */
#pragma warning disable CA1305
#pragma warning disable CA1310
#pragma warning disable CA1823
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable CS8618

using Syretec.Composition;
using Syretec.General.Standard;
using Syretec.General.Standard.Threading;

using Syretec.General.Trace;
using Syretec.Database.Model.Path;
using Syretec.Composition.Interfaces;
using Syretec.Database.Sql.Server;

using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Communication;
using Syretec.Database.Entities;


using Syretec.Client;
using Syretec.Database.Search;
using Syretec.Database.DataSource;
using Syretec.General.Info;
using System.Linq.Expressions;
using Syretec.General.Standard.Collections;
using Syretec.Database.Entities.Search;
using Syretec.Client.EntityViewModels.Search;

namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClass]
	public class StorageLocationDirectoryViewModelFactory : EntityViewModelFactoryBase<StorageLocationDirectoryViewModel>
	{
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Hands the factory type and the directory entity's ENTITY_NAME constant to the shared
			// registration helper, which ties the two together.
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<StorageLocationDirectoryViewModelFactory>(
				c, Syretec.Database.Entities.StorageLocationDirectory.ENTITY_NAME);
		}

		public override StorageLocationDirectoryViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Returns a new instance on every call; the factory caches nothing and passes the
			// paths straight through.
			return new StorageLocationDirectoryViewModel(pathes);
		}
	}
}
