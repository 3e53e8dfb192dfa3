/*
 * Registers and implements the factory that builds DEL_Person_OrganizationViewModel instances,
 * keyed in the container by DEL_Person_Organization.ENTITY_NAME.
 */
#nullable enable

namespace Syretec.Client.EntityViewModels
{
	using System.Linq.Expressions;

	using Syretec.Composition;
	using Syretec.Database;
	using Syretec.Database.Client;
	using Syretec.DatabaseHelper;
	using Syretec.General.Communication;
	using Syretec.General.Trace;
	using Syretec.Client.ViewModel;
	using Syretec.Client;
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Path;
	using Syretec.Database.Query;

	[ContainerRegistrationInfoClass]
	public class DEL_Person_OrganizationViewModelFactory : EntityViewModelFactoryBase<DEL_Person_OrganizationViewModel>
	{
		[ContainerRegisterMethod]
		public static void Register( IGenericRegistrationContainer c )
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Person_OrganizationViewModelFactory>( c, DEL_Person_Organization.ENTITY_NAME );
		}

		/// <summary>
		/// Creates a new view model on every call from the given EntityPathes; the factory holds no
		/// state of its own.
		/// </summary>
		public override DEL_Person_OrganizationViewModel CreateEntityViewModel( EntityPathes pathes )
		{
			return new DEL_Person_OrganizationViewModel(pathes);
		}
	}
}
