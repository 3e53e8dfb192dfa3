/*
 * Registers a factory for DocumentFilter_FileTypeViewModel under
 * DocumentFilter_FileType.ENTITY_NAME through the container helper. The attributes mark the class
 * and its static Register method for container registration. CreateEntityViewModel returns a new
 * instance built from the given pathes on each call.
 */
using System.Dynamic;
using Syretec.General.Trace;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using Syretec.Client.Xml;
using Syretec.Composition;
using Syretec.General.Info;
using Syretec.Client.ViewModel.Shop;


namespace Syretec.Client.EntityViewModels
{
  [ContainerRegistrationInfoClass]
	public class DocumentFilter_FileTypeViewModelFactory: EntityViewModelFactoryBase<DocumentFilter_FileTypeViewModel>
	{
    #region methods
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
      ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilter_FileTypeViewModelFactory>(c, DocumentFilter_FileType.ENTITY_NAME);
    }
    
    public override DocumentFilter_FileTypeViewModel CreateEntityViewModel(EntityPathes pathes)
    {
      return new DocumentFilter_FileTypeViewModel(pathes);
    }
    #endregion methods
	}
}
