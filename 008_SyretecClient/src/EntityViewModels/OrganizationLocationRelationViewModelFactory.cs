/*
 * Registers with the composition container a factory that creates
 * OrganizationLocationRelationViewModel instances from entity paths, keyed by the
 * OrganizationLocationRelation entity name.
 */
#pragma warning disable 1591

namespace Syretec.Client.EntityViewModels
{
  using System.Linq.Expressions;
  using System.Runtime.CompilerServices;
  using Syretec.Client.Db;
  using Syretec.Client.UiComposition;
  using Syretec.Client.ViewModel;
  using Syretec.Database;
  using Syretec.Database.Entities;
  using Syretec.DocMgmt.Database.Entities;
  using Syretec.General.Communication;
  using Syretec.General.Info;

  [Syretec.Composition.ContainerRegistrationInfoClass]
  public class OrganizationLocationRelationViewModelFactory : EntityViewModelFactoryBase<OrganizationLocationRelationViewModel>
  {
    [Syretec.Composition.ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
    {
      // Lookups go by the ENTITY_NAME constant, and the factory type is passed as the generic
      // argument.
      Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<OrganizationLocationRelationViewModelFactory>(c, OrganizationLocationRelation.ENTITY_NAME);
    }
    public override OrganizationLocationRelationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes) => new OrganizationLocationRelationViewModel(pathes);
  }
}

#pragma warning restore 1591
