/*
 * Provides the factory that builds StorageLocation_FileTypeViewModel instances. Its
 * attribute-marked static Register method adds the factory to a registration container under
 * StorageLocation_FileType.ENTITY_NAME, and CreateEntityViewModel then builds each instance.
 */
namespace Syretec.Client.EntityViewModels
{
  using System.Linq.Expressions;
  using Syretec.Client;
  using Syretec.Client.ViewModel;
  using Syretec.Database;
  using Syretec.Database.Model;
  using Syretec.Database.Entities;
  using Syretec.Database.Model.Path;
  using Syretec.Composition;
  using Syretec.General;
  using Syretec.General.Communication;
  using Syretec.General.Info;
  using Syretec.General.Trace;

  [ContainerRegistrationInfoClassAttribute]
  public class StorageLocation_FileTypeViewModelFactory : EntityViewModelFactoryBase< StorageLocation_FileTypeViewModel >
  {
    [ContainerRegisterMethodAttribute]
    public static void Register( IGenericRegistrationContainer c )
    {
      ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory< StorageLocation_FileTypeViewModelFactory >( c, StorageLocation_FileType.ENTITY_NAME );
    }

    /// <summary>
    /// Builds a new view model on every call and passes the given paths on unchanged; nothing here
    /// caches or reuses instances.
    /// </summary>
    public override StorageLocation_FileTypeViewModel CreateEntityViewModel( EntityPathes pathes )
    {
      return new StorageLocation_FileTypeViewModel( pathes );
    }
  }
}
