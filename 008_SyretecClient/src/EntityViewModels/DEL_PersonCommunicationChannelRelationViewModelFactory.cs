/*
 * Registers a factory for DEL_PersonCommunicationChannelRelationViewModel with the generic
 * container, keyed by the entity's ENTITY_NAME. The factory builds each view model from the
 * EntityPathes it is given, using the public constructor.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClass]
	public class DEL_PersonCommunicationChannelRelationViewModelFactory : EntityViewModelFactoryBase<DEL_PersonCommunicationChannelRelationViewModel>
	{
		#region Registration
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The key comes from the entity class constant, while the view model constructor
			// passes its own string literal.
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_PersonCommunicationChannelRelationViewModelFactory>(c, DEL_PersonCommunicationChannelRelation.ENTITY_NAME);
		}
		#endregion
		
		#region EntityViewModelFactoryBase overrides
		
		public override DEL_PersonCommunicationChannelRelationViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Each call builds a new instance; nothing is cached between calls.
			return new DEL_PersonCommunicationChannelRelationViewModel(pathes);
		}
		
		#endregion
	}
}
