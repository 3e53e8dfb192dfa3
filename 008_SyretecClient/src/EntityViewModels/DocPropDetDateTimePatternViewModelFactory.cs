namespace Syretec.Client.EntityViewModels;

using Syretec.Composition;

using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

/// <summary>
/// Marks the class for container registration so that Register is called automatically.
/// </summary>
[ContainerRegistrationInfoClassAttribute]
public class DocPropDetDateTimePatternViewModelFactory: EntityViewModelFactoryBase<DocPropDetDateTimePatternViewModel>
{
   [ContainerRegisterMethodAttribute]
   public static void Register(IGenericRegistrationContainer c)
   {
      // Registered under the pattern entity name, which is also the factory the Patterns list uses
      // to create its entries.
      c.RegisterEntityViewModelFactory<DocPropDetDateTimePatternViewModelFactory>(DocPropDetDateTimePattern.ENTITY_NAME);
   }

   // ------------------- Implement IEntityViewModelFactory -------------------
   /// <summary>Instantiates a new view model instance of type <see cref="DocPropDetDateTimePatternViewModel"/> using the given pathes.</summary>
   ///
   /// <param name="pathes">The entity pathes.</param>
   ///
   /// <returns>A new view model instance referring the given pathes.</returns>
   public override DocPropDetDateTimePatternViewModel CreateEntityViewModel(EntityPathes pathes)
   {
      // Each call returns a separate view model for the given pathes.
      return new DocPropDetDateTimePatternViewModel(pathes);
   }
}
