/*
 * Registers a factory for DocumentFilter_CategoryViewModel under
 * DocumentFilter_Category.ENTITY_NAME through the container helper. The attributes mark the class
 * and its static Register method for container registration. CreateEntityViewModel uses the public
 * constructor, so each new instance gets the entity name "DocumentFilter_Category".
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
	public class DocumentFilter_CategoryViewModelFactory: EntityViewModelFactoryBase<DocumentFilter_CategoryViewModel>
	{
    #region methods
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
      ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilter_CategoryViewModelFactory>(c, DocumentFilter_Category.ENTITY_NAME);
    }
    
    public override DocumentFilter_CategoryViewModel CreateEntityViewModel(EntityPathes pathes)
    {
      return new DocumentFilter_CategoryViewModel(pathes);
    }
    #endregion methods
	}
}
