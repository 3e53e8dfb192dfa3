/*
 * Registers a combo box view factory for person-location relation entities, so the container can
 * supply it for SCEntityComboBox controls under form ID 11000. The base factory fills the list
 * from the model's AllQuery query type.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DailyBook;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.DocMgmt.Client.Composition;

namespace Syretec.Client.ViewFactories.PersonLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ComboBoxControl : EntityComboAllControlViewFactory<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
    {
        public const string FORM_ID = "11000";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // TableViewerControl in this folder registers the same ID string, but with
            // SCEntityTableViewer as the control type.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }

        /// <summary>
        /// The lambda picks each relation's Name as the text shown in the combo box, and the 0 is
        /// passed through unchanged.
        /// </summary>
        public ComboBoxControl() : base(UIDataDocMgmt.DocMgmtEntityModel.PersonLocationRelation.AllQuery.QueryType, 0, c => c.Name) { }
    }
}
