namespace Syretec.Client.EntityViewModels;

using Syretec.Composition;

using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

/// <summary>
/// The attribute marks the class for container registration, so Register is found and called
/// without being referenced directly.
/// </summary>
[ContainerRegistrationInfoClassAttribute]
public class DocPropDetDateTimeViewModelFactory: EntityViewModelFactoryBase<DocPropDetDateTimeViewModel>
{
   [ContainerRegisterMethodAttribute]
   public static void Register(IGenericRegistrationContainer c)
   {
      // The key is the entity name, so view models for this entity are created through this
      // factory wherever they are requested by name.
      c.RegisterEntityViewModelFactory<DocPropDetDateTimeViewModelFactory>(DocPropDetDateTime.ENTITY_NAME);
   }

   // ------------------- Implement IEntityViewModelFactory -------------------
   /// <summary>Instantiates a new view model instance of type <see cref="DocPropDetDateTimeViewModel"/> using the given pathes.</summary>
   ///
   /// <param name="pathes">The entity pathes.</param>
   ///
   /// <returns>A new view model instance referring the given pathes.</returns>
   public override DocPropDetDateTimeViewModel CreateEntityViewModel(EntityPathes pathes)
   {
      // A new instance each call; instances are never shared between callers.
      return new DocPropDetDateTimeViewModel(pathes);
   }
}
