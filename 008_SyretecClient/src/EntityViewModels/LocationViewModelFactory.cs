/*
 * Builds LocationViewModel instances. The static Register method, marked with the container
 * attributes, registers this factory under Location.ENTITY_NAME. CreateEntityViewModel then
 * returns a new view model for the given entity paths.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Context;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.Database.Entities;

[ContainerRegistrationInfoClass()]
public class LocationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<LocationViewModel>
{
	[ContainerRegisterMethod()]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationHelperClientDatabase
			.RegisterEntityViewModelFactory<LocationViewModelFactory>
			(
				c,
				Location.ENTITY_NAME
			);
	}

	public override LocationViewModel CreateEntityViewModel(EntityPathes pathes)
	{
		return new LocationViewModel(pathes);
	}
}
