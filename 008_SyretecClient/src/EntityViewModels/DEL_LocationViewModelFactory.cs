/*
 * Provides the factory that turns an EntityPathes into a new DEL_LocationViewModel, registered
 * with the composition container under DEL_Location.ENTITY_NAME through the attributed Register
 * method.
 */
namespace Syretec.Client.EntityViewModels
{
	using Syretec.Database.Exceptions;
	using Syretec.Database.Entities;
	using Syretec.Database.Model;
	using Syretec.General.Standard;
	using Syretec.General.Communication;
	using Syretec.General.Trace;
	using Syretec.General.SPInterface;
	using Syretec.Database;
	using Syretec.Database.Model.Path;
	using Syretec.CommonModel.Entities;
	using Syretec.Client.ViewModel;
	using Syretec.CommonModel.Client.ViewModel;

	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_LocationViewModelFactory : EntityViewModelFactoryBase<DEL_LocationViewModel>
	{
		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_LocationViewModelFactory>(c, DEL_Location.ENTITY_NAME);
		}
		/// <summary>
		/// Returns a new view model on every call; nothing is cached.
		/// </summary>
		public override DEL_LocationViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			return new DEL_LocationViewModel(pathes);
		}
	}
}
