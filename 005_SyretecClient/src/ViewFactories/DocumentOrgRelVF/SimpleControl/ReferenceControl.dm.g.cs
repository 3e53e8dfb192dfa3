namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ReferenceControl : Syretec.Client.Navigation.EntityReferenceControlViewFactory<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel,   Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,   Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
{
   public const string FORM_ID = "10504";
   
   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityReference,ReferenceControl>(c, FORM_ID);
   }

   public ReferenceControl()
   {
   }
}
