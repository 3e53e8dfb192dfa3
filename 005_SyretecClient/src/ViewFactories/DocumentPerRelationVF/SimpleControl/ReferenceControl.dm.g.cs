namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ReferenceControl : Syretec.Client.Navigation.EntityReferenceControlViewFactory<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel,   Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,   Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
{
   public const string FORM_ID = "10604";
   
   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityReference,ReferenceControl>(c, FORM_ID);
   }

   public ReferenceControl()
   {
   }
}
