namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.SimpleControl;
 
[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ViewEditCreateControl : Syretec.Client.Navigation.EntitySimpleControlViewFactoryEC<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel, Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo, Syretec.Client.Controls.SCDocumentOrganizationRelationViewEditCreate>
{

   
   public const string FORM_ID = "10504";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityViewEditCreate,ViewEditCreateControl>(c, FORM_ID);
   }

   
   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel> viewModel)
   {
      return new CommandProivder(viewModel);
   }


   static readonly Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentOrganizationRelationPath> path_validation = new Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.DocumentOrganizationRelationPath>(
        );

   class Validator : Syretec.Client.Validation.EntityControlValidator<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,Syretec.Client.EntityViewModels.Validation.DocumentOrganizationRelationValidationTestAdderFactory>
   {
      public Validator():base(path_validation) 
      {
      }
   }

   public ViewEditCreateControl()
   {
   }

   class CommandProivder : Syretec.Client.CommandContainer.AppCmdProviderSimpleControlEntityViewEditCreate<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel, Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
   {
      public CommandProivder(Syretec.Client.ViewModel.IDatabaseControlViewModelEntity<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel> viewModel)
         :  base (viewModel, new Validator(), true, false, 0)
      {
      }
      
      protected override Syretec.Client.Command.IAppCmdEntity CreateCommandSave()
      {
         return this.DisplayInfo.CreateCmd_Update(this.SCViewModel, this.ViewModelEntityPath);
      }

      protected override Syretec.Client.Command.IAppCmdEntityCreate CreateCommandCreateNewItem()
      {
         return ((Syretec.Client.View.IEntityDisplayInfoStandard)this.DisplayInfo).CreateCmd_Create(this.SCViewModel, this.ViewModelEntityPath, Syretec.Client.Command.ViewActionAfterCreate.CreateNew);
      }
      
      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         base.AddAllCommands(evt);
      }
   }
}
