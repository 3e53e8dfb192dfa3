/*
 * Registers, with the composition container, a factory keyed by the
 * DEL_Person_CommunicationChannel entity name, which builds a
 * DEL_Person_CommunicationChannelViewModel from the given paths.
 */
#nullable disable annotations

namespace Syretec.Client.EntityViewModels
   {
   using Syretec.Composition;
   using Syretec.Client;
   using Syretec.Client.ViewModel;
   using Syretec.Database.Model.Path;
   using Syretec.Database.Entities;
   using Syretec.Database.Material;
   using Syretec.Database.Communication;
   using Syretec.General.Trace;
   using Syretec.General.Communication;
   using Google.Type;
   [ContainerRegistrationInfoClass]
   public class DEL_Person_CommunicationChannelViewModelFactory : EntityViewModelFactoryBase<DEL_Person_CommunicationChannelViewModel>
      {
      [ContainerRegisterMethod]
      public static void Register(IGenericRegistrationContainer c)
         {
         // The entity's ENTITY_NAME constant is the key, so requests for that name get this
         // factory.
         ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Person_CommunicationChannelViewModelFactory>(c, Syretec.Database.Entities.DEL_Person_CommunicationChannel.ENTITY_NAME);
         }

      /// <summary>
      /// Creates the view model and returns it; no other setup happens here.
      /// </summary>
      public override DEL_Person_CommunicationChannelViewModel CreateEntityViewModel(EntityPathes pathes)
         {
         return new DEL_Person_CommunicationChannelViewModel(pathes);
         }
      }
   }
