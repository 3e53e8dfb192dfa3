/*
 * Supplies the table-viewer simple control for document-person relations. Registration pairs
 * SCEntityTableViewer with this factory under FORM_ID. The base is built from the query type of
 * the entity's all-query, and each list view model gets a CommandProvider that carries the
 * factory's ViewFlavor.
 */
namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class TableViewerControl : Syretec.Client.Navigation.EntityTableAllControlViewFactory<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel,   Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,   Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
{
   
   /// <summary>
   /// Shared with the combo-box and list factories of this entity; the control type passed to
   /// registration tells them apart.
   /// </summary>
   public const string FORM_ID = "10600";

   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityTableViewer,TableViewerControl>(c, FORM_ID);
   }

   public TableViewerControl()
      : base(((Syretec.Database.Model.Query.IEntityQuery)((Syretec.Database.Model.Reflection.IEntityInfo)Syretec.Client.Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentPersonRelation).AllQuery).QueryType, 0)
   {
   }


   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseControlViewModelEntityList<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,Syretec.General.Data.NoData> viewModel)
   {
      // Passing ViewFlavor keeps the provider's flavor equal to the factory's.
      return new CommandProvider(viewModel, this.ViewFlavor);
   }
   
   class CommandProvider : Syretec.Client.CommandContainer.AppCmdProviderEntityTableViewer<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
   {
      public CommandProvider(Syretec.Client.ViewModel.IDatabaseControlViewModelEntityList<Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel, int viewFlavor)
         :  base(viewModel, viewFlavor)
      {
      }

      protected override void AddAllCommands(Syretec.General.Trace.ApplicationEvent evt)
      {
         // The provider adds nothing beyond the base table-viewer commands.
         base.AddAllCommands(evt);
      }
   }
}
