/*
 * Provides the full view/edit control for a document-person relation, unlike the simple-control
 * factories. Register adds it under FORM_ID without pairing a control type. NewCommandProvider
 * wraps the DatabaseViewModelEntity in a CommandProvider, which validates through an
 * EntityValidator and saves with an update command. The validator's paths come from the static
 * path_validation.
 */
using Syretec.Database.Model.Reflection;

namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.Control;

using Syretec.Composition;

[ContainerRegistrationInfoClass]
internal class ViewEditControl
           :
           Syretec.Client.Navigation.EntityViewEditControlViewFactory<Syretec.Client.Controls.SCDocumentPersonRelationViewEdit, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
{
   /// <summary>
   /// Differs from the 10600 used by the list factory in this folder.
   /// </summary>
   public const string FORM_ID = "10601";

   [ContainerRegisterMethod]
   public static void Register(IGenericRegistrationContainer c)
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
   }

   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseViewModelEntity<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory> viewModel)
   {
      return new CommandProvider(viewModel);
   }


   /// <summary>
   /// Built once, with no path arguments, and shared by every Validator.
   /// </summary>
   static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentPersonRelationPath>(
        );

   /// <summary>
   /// Derives from EntityValidator, not from the EntityControlValidator used by the simple-control
   /// validators.
   /// </summary>
   class Validator : Syretec.Client.Validation.EntityValidator<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,Syretec.Client.EntityViewModels.Validation.DocumentPersonRelationValidationTestAdderFactory>
   {
      public Validator():base(path_validation) 
      {
      }
   }

   class CommandProvider : Syretec.Client.CommandContainer.AppCmdProviderControlEntityViewEdit<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
   {
      public CommandProvider(Syretec.Client.ViewModel.IDatabaseViewModelEntity<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel> viewModel)
         : base(viewModel, 0, new Validator())
      {
      }

      protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
      {
         // nameof yields the literal "Entity", so the update targets the view model's Entity
         // property by name, and renaming that property changes the string at compile time.
         return this.DisplayInfo.CreateCmd_Update(this.SCViewModel, nameof (SCViewModel.Entity));
      }

   }
}
