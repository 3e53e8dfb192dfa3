using Syretec.General.Messages;

namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.Control;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ListViewEditCreateControl  : Syretec.Client.Navigation.EntityListViewEditCreateControlViewFactory<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel, Syretec.Client.View.IDocumentPersonRelationDisplayInfo> 
{
   public const string FORM_ID = "10600";
   
   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
   }

   protected override Syretec.Client.CommandContainer.IAppCmdProvider NewCommandProvider(Syretec.General.Trace.ApplicationEvent evt, Syretec.Client.ViewModel.DatabaseViewModelEntityListNoData<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel, Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory,Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel> viewModel)
   {
   return new CommandProvider(viewModel);
   }

   class CommandProvider  : Syretec.Client.CommandContainer.AppCmdProviderControlEntityListStandard<Syretec.Client.ViewModel.IDatabaseViewModelEntityList, Syretec.Client.View.IDocumentPersonRelationDisplayInfo> 
   {
      protected override Syretec.Client.Command.IAppCmd CreateCommandNavNew()
      {
         return new Syretec.Client.Commands.DocumentPerRelationCmd.ClientStartNewRef(this.SCViewModel);
      }
   
      public CommandProvider(Syretec.Client.ViewModel.IDatabaseViewModelEntityList viewModel)
         :   base(viewModel, 0, null)
      {
      }
   }
   
   [System.Serializable]
   [Syretec.General.Messages.UserMessageInfoDeAttribute(@"Dokument-Person-Beziehungen")]
   [Syretec.General.Messages.UserMessageInfoEnAttribute(@"Document person relations")]
   public class DocumentPersonRelationListViewEditCreateView_Title : Syretec.General.Messages.UserMessage
   {
      public DocumentPersonRelationListViewEditCreateView_Title()
      {
      }
   }

}
