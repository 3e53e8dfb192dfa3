/*
 * Registers a factory in the container under DocumentFilter_Person.ENTITY_NAME. The container can
 * then ask it for a new DocumentFilter_PersonViewModel built from the given pathes.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
	#region BaseEntityFactory

	[ContainerRegistrationInfoClass]
	public class DocumentFilter_PersonViewModelFactory : EntityViewModelFactoryBase<DocumentFilter_PersonViewModel>
	{
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The key is the entity's ENTITY_NAME constant.
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilter_PersonViewModelFactory>(c, DocumentFilter_Person.ENTITY_NAME);
		}
		
		public override DocumentFilter_PersonViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Each call returns a fresh view model built from the caller's pathes.
			return new DocumentFilter_PersonViewModel(pathes);
		}
	}

	#endregion BaseEntityFactory
}
