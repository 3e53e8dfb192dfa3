namespace Syretec.Client.ViewFactories.DocumentPerRelationVF.SimpleControl;

[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
internal class ComboBoxControl : Syretec.Client.Navigation.EntityComboAllControlViewFactory<Syretec.Client.EntityViewModels.DocumentPersonRelationViewModel,   Syretec.Client.EntityViewModels.DocumentPersonRelationViewModelFactory, Syretec.Client.EntityViewModels.IDocumentPersonRelationViewModel,   Syretec.Client.View.IDocumentPersonRelationDisplayInfo>
{
   public const string FORM_ID = "10600";
   
   [Syretec.Composition.ContainerRegisterMethodAttribute]
   public static void Register (Syretec.Composition.IGenericRegistrationContainer c ) 
   {
      Syretec.Composition.ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Syretec.Client.Controls.SCEntityComboBox,ComboBoxControl>(c, FORM_ID);
   }

   public ComboBoxControl ()
      : base(((Syretec.Database.Model.Query.IEntityQuery)((Syretec.Database.Model.Reflection.IEntityInfo)Syretec.Client.Composition.UIDataDocMgmt.DocMgmtEntityModel.DocumentPersonRelation).AllQuery).QueryType, 0, c=>c.Name)
   {
   }
}
