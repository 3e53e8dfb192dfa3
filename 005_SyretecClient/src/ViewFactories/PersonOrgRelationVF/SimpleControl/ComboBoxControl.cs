/*
 * Registers a combo box view factory for person-organization relation entities, so
 * SCEntityComboBox controls can be resolved under form ID 11100. The base factory loads its
 * entries from the model's AllQuery query type.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DailyBook;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.DocMgmt.Client.Composition;

namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ComboBoxControl : EntityComboAllControlViewFactory<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "11100";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // TableViewerControl and ListViewEditCreateControl use the same ID string, but they
            // register with different control types or helper calls.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }

        /// <summary>
        /// Each entry is labelled by the relation's Name, and the 0 is forwarded unchanged to the
        /// base factory.
        /// </summary>
        public ComboBoxControl() : base(UIDataDocMgmt.DocMgmtEntityModel.PersonOrganizationRelation.AllQuery.QueryType, 0, c => c.Name) { }
    }
}
