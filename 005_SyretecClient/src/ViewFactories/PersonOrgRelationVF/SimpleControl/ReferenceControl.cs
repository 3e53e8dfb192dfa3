/*
 * Registers the reference-control view factory for person-organization relation entities, pairing
 * SCEntityReference with form ID 11104. The generic EntityReferenceControlViewFactory base
 * supplies all behaviour. The class adds only the ID and the static registration hook the
 * container calls.
 */
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.DailyBook;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Shortcuts;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.DocMgmt.Client.Composition;
namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "11104";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
    }
}
