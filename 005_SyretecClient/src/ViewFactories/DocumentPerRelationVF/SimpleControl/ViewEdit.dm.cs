/*
 * Creates the view/edit simple control for a single document-person relation. Register links
 * SCEntityViewEdit to this factory under FORM_ID. NewCommandProvider builds a CommandProivder
 * around the control view model. That provider receives its own Validator over the shared static
 * path_validation and turns save into an update command produced by the display info.
 */
namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.SimpleControl;
 
[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ViewEditControl : Syretec.Client.Navigation.EntitySimpleControlViewFactoryEC<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo, Syretec.Client.Controls.SCDocumentPersonRelationViewEdit>
{

   
   /// <summary>
   /// Shared with the reference and view-edit-create factories, which register other control types
   /// under it.
   /// </summary>
   public const string FORM_ID = "10604";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEdit,ViewEditControl>(c, FORM_ID);
   }

   
   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel)
   {
      return new CommandProivder(viewModel);
   }


   /// <summary>
   /// One static read-only instance serves all validators of this class; no paths are passed to its
   /// constructor.
   /// </summary>
   static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath>(
        );

   class Validator : Syretec.Client.Validation.EntityControlValidator<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,Syretec.Client.EntityViewModels.Validation.DocumentPersonRelationValidationTestAdderFactory>
   {
      /// <summary>
      /// Hands the shared path list to the EntityControlValidator base.
      /// </summary>
      public Validator():base(path_validation) 
      {
      }
   }

   public ViewEditControl()
   {
   }

   class CommandProivder : Syretec.Client.CommandContainer.AppCmdProviderSimpleControlEntityViewEdit<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
   {
      public CommandProivder(Syretec.Client.ViewModel.IDatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel)
         :  base (viewModel, new Validator(), 0)
      {
      }
      
      protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
      {
         // The save action becomes an update of the entity at ViewModelEntityPath within
         // SCViewModel, built by the relation's display info.
         return this.DisplayInfo.CreateCmd_Update(this.SCViewModel, this.ViewModelEntityPath);
      }

      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         // Delegates entirely to the base, so this control offers the base view-edit commands
         // only.
         base.AddAllCommands(evt);
      }
   }
}
