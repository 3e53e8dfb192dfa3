/*
 * Creates StorageLocationViewModel instances from entity paths and registers this factory with the
 * container under StorageLocation.ENTITY_NAME.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.EntityViewModels;

[ContainerRegistrationInfoClass()]
public class StorageLocationViewModelFactory : EntityViewModelFactoryBase<StorageLocationViewModel>
{
	[ContainerRegisterMethod()]
	public static void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<StorageLocationViewModelFactory>(c, StorageLocation.ENTITY_NAME);
	/// <summary>
	/// Each call builds a new view model for the given paths; no instance is cached or reused.
	/// </summary>
	public override StorageLocationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes) {
		return new StorageLocationViewModel(pathes);
	}
}
