/*
 * Builds the view/edit simple control for one document-organization relation. Register pairs
 * SCEntityViewEdit with this factory under FORM_ID. NewCommandProvider wraps the entity view model
 * in the nested CommandProivder. That provider receives a fresh Validator bound to the static
 * path_validation, and its save command is an update created by the relation's display info.
 */
namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.SimpleControl;
 
[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ViewEditControl : Syretec.Client.Navigation.EntitySimpleControlViewFactoryEC<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel, Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo, Syretec.Client.Controls.SCDocumentOrganizationRelationViewEdit>
{

   
   /// <summary>
   /// The reference and view-edit-create factories of this entity share this id, and each pairs it
   /// with a different control type.
   /// </summary>
   public const string FORM_ID = "10504";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEdit,ViewEditControl>(c, FORM_ID);
   }

   
   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel> viewModel)
   {
      return new CommandProivder(viewModel);
   }


   /// <summary>
   /// Static and read-only, so every Validator built by this class uses one shared instance; it is
   /// constructed without any path arguments.
   /// </summary>
   static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentOrganizationRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentOrganizationRelationPath>(
        );

   class Validator : Syretec.Client.Validation.EntityControlValidator<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,Syretec.Client.EntityViewModels.Validation.DocumentOrganizationRelationValidationTestAdderFactory>
   {
      /// <summary>
      /// Each validator passes the shared path list to its EntityControlValidator base.
      /// </summary>
      public Validator():base(path_validation) 
      {
      }
   }

   public ViewEditControl()
   {
   }

   class CommandProivder : Syretec.Client.CommandContainer.AppCmdProviderSimpleControlEntityViewEdit<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel, Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
   {
      public CommandProivder(Syretec.Client.ViewModel.IDatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel> viewModel)
         :  base (viewModel, new Validator(), 0)
      {
      }
      
      protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
      {
         // Save is an update of the entity found at ViewModelEntityPath on SCViewModel, and it is
         // created through the display info rather than by the base.
         return this.DisplayInfo.CreateCmd_Update(this.SCViewModel, this.ViewModelEntityPath);
      }

      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         // The command set is exactly the base one, so adding commands here is where this control
         // would differ.
         base.AddAllCommands(evt);
      }
   }
}
