/*
 * Builds the view/edit/create simple control for document-person relations. Register links
 * SCEntityViewEditCreate to this factory under FORM_ID. NewCommandProvider returns a
 * CommandProivder with its own Validator over the static path_validation. Save becomes an update
 * command, and create-new becomes a create command, both issued through the display info against
 * ViewModelEntityPath.
 */
namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.SimpleControl;
 
[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ViewEditCreateControl : Syretec.Client.Navigation.EntitySimpleControlViewFactoryEC<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo, Syretec.Client.Controls.SCDocumentPersonRelationViewEditCreate>
{

   
   /// <summary>
   /// The reference and view-edit factories of this entity use the same id, each with its own
   /// control type.
   /// </summary>
   public const string FORM_ID = "10604";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEditCreate,ViewEditCreateControl>(c, FORM_ID);
   }

   
   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel)
   {
      return new CommandProivder(viewModel);
   }


   /// <summary>
   /// Static and read-only, so every Validator here shares it; the constructor call passes no
   /// paths.
   /// </summary>
   static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath>(
        );

   class Validator : Syretec.Client.Validation.EntityControlValidator<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,Syretec.Client.EntityViewModels.Validation.DocumentPersonRelationValidationTestAdderFactory>
   {
      /// <summary>
      /// Forwards the shared path list to the EntityControlValidator base.
      /// </summary>
      public Validator():base(path_validation) 
      {
      }
   }

   public ViewEditCreateControl()
   {
   }

   class CommandProivder : Syretec.Client.CommandContainer.AppCmdProviderSimpleControlEntityViewEditCreate<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
   {
      public CommandProivder(Syretec.Client.ViewModel.IDatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel)
         :  base (viewModel, new Validator(), true, false, 0)
      {
      }
      
      protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
      {
         // Save is an update of the entity at ViewModelEntityPath on SCViewModel, built by the
         // display info.
         return this.DisplayInfo.CreateCmd_Update(this.SCViewModel, this.ViewModelEntityPath);
      }

      protected override Syretec.Client.Command.IAppCmdEntityCreate CreateCommandCreateNewItem()
      {
         // DisplayInfo is cast explicitly to IEntityDisplayInfoStandard, so a display info without
         // that interface throws InvalidCastException. The create command gets
         // ViewActionAfterCreate.CreateNew as its follow-up action after creating.
         return ((Syretec.Client.View.IEntityDisplayInfoStandard)this.DisplayInfo).CreateCmd_Create(this.SCViewModel, this.ViewModelEntityPath, Syretec.Client.Command.ViewActionAfterCreate.CreateNew);
      }
      
      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         // Adds only the base commands, so the save and create commands reach the control through
         // the overrides above.
         base.AddAllCommands(evt);
      }
   }
}
