/*
 * Builds OrganizationViewModel instances. The static Register method, marked with the container
 * attributes, registers this factory under Organization.ENTITY_NAME. CreateEntityViewModel returns
 * a new view model for each set of paths it receives.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Context;
using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.Database.Entities;

[ContainerRegistrationInfoClass()]
public class OrganizationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<OrganizationViewModel>
{
	[ContainerRegisterMethod()]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationHelperClientDatabase
			.RegisterEntityViewModelFactory<OrganizationViewModelFactory>
			(
				c,
				Organization.ENTITY_NAME
			);
	}

	public override OrganizationViewModel CreateEntityViewModel(EntityPathes pathes)
	{
		return new OrganizationViewModel(pathes);
	}
}
