namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ComboBoxControl : Syretec.Client.Navigation.EntityComboAllControlViewFactory<Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModel,   Syretec.Client.EntityViewModels.DocumentOrganizationRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentOrganizationRelationViewModel,   Syretec.Client.View.IDocumentOrganizationRelationDisplayInfo>
{
   public const string FORM_ID = "10500";
   
   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityComboBox,ComboBoxControl>(c, FORM_ID);
   }

   public ComboBoxControl ()
      : base(((Syretec.Database.Model.Query.IEntityQuery)((Syretec.Database.Model.Reflection.IEntityInfo)Syretec.Client.Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentOrganizationRelation).AllQuery).QueryType, 0, c=>c.Name)
   {
   }
}
