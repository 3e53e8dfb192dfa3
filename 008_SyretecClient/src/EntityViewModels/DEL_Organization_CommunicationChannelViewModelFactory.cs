/*
 * Registers a factory with the composition container under the
 * DEL_Organization_CommunicationChannel entity name; the factory builds that entity's view model
 * from the given pathes.
 */
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;


namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClassAttribute]
	public class DEL_Organization_CommunicationChannelViewModelFactory : EntityViewModelFactoryBase<DEL_Organization_CommunicationChannelViewModel>
	{
		[ContainerRegisterMethodAttribute]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Organization_CommunicationChannelViewModelFactory>(c, Syretec.Database.Entities.DEL_Organization_CommunicationChannel.ENTITY_NAME);
		}

		public override DEL_Organization_CommunicationChannelViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Every call returns a new instance, and none is cached.
			return new DEL_Organization_CommunicationChannelViewModel(pathes);
		}
	}
}
