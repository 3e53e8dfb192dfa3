/*
 * Registers a factory for DEL_PersonLocationRelationViewModel with the generic container, keyed by
 * DEL_PersonLocationRelation.ENTITY_NAME. The factory builds a new view model from the given
 * EntityPathes on each call.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClass]
	public class DEL_PersonLocationRelationViewModelFactory : EntityViewModelFactoryBase<DEL_PersonLocationRelationViewModel>
	{
		#region Registration
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_PersonLocationRelationViewModelFactory>(c, DEL_PersonLocationRelation.ENTITY_NAME);
		}
		#endregion
		
		#region EntityViewModelFactoryBase overrides
		
		public override DEL_PersonLocationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Only the one-argument public constructor is used here, so the entity name comes from
			// that view model.
			return new DEL_PersonLocationRelationViewModel(pathes);
		}
		
		#endregion
	}
}
