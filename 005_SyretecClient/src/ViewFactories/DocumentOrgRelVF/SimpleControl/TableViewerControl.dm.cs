/*
 * Provides the table-viewer simple control for document-organization relations. Register pairs the
 * SCEntityTableViewer control type with this factory under FORM_ID. The constructor hands the base
 * the query type of the entity's all-query. NewCommandProvider wraps the list view model in the
 * nested CommandProvider, which keeps the base table-viewer commands as they are.
 */
namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class TableViewerControl : Syretec.Client.Navigation.EntityTableAllControlViewFactory<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel,   Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,   Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
{
   
   /// <summary>
   /// The combo-box factory of this entity uses the same id; the two registrations differ only in
   /// the control type paired with it.
   /// </summary>
   public const string FORM_ID = "10500";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityTableViewer,TableViewerControl>(c, FORM_ID);
   }

   public TableViewerControl()
      : base(((Syretec.Database.Model.Query.IEntityQuery)((Syretec.Database.Model.Reflection.IEntityInfo)Syretec.Client.Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentOrganizationRelation).AllQuery).QueryType, 0)
   {
   }


   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntityList<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel, Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,Syretec.General.Data.NoData> viewModel)
   {
      // The factory's own ViewFlavor is forwarded, so the provider's base receives the same flavor
      // as the view.
      return new CommandProvider(viewModel, this.ViewFlavor);
   }
   
   class CommandProvider : Syretec.Client.CommandContainer.AppCmdProviderEntityTableViewer<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel, Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
   {
      public CommandProvider(Syretec.Client.ViewModel.IDatabaseControlViewModelEntityList<Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel> viewModel, int viewFlavor)
         :  base(viewModel, viewFlavor)
      {
      }

      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         // Only the base commands are added; nothing specific to this entity is appended after the
         // call.
         base.AddAllCommands(evt);
      }
   }
}
