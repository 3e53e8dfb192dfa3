/*
 * Registers a factory with the composition container under the deleted-document filter entity
 * name, so a DEL_DocumentFilterViewModel can be built from given entity paths on request.
 */
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Syretec.Composition;
using Syretec.Client.ViewModel;
using VM = Syretec.Client.EntityViewModels;
using ENT = Syretec.DocMgmt.Entities;

namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClass]
	public class DEL_DocumentFilterViewModelFactory : EntityViewModelFactoryBase<DEL_DocumentFilterViewModel>
	{
		[ContainerRegisterMethod]
		public static new void Register( IGenericRegistrationContainer c )
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentFilterViewModelFactory>( c, Syretec.Database.Entities.DEL_DocumentFilter.ENTITY_NAME );
		}
		
		/// <summary>
		/// Each call builds a new view model from the given paths; no instance is cached or shared
		/// between calls.
		/// </summary>
		public override DEL_DocumentFilterViewModel CreateEntityViewModel( EntityPathes pathes )
		{
			return new DEL_DocumentFilterViewModel( pathes );
		}
	}
}
