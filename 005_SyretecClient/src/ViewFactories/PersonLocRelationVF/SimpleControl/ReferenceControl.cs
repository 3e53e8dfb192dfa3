/*
 * Registers the reference-control view factory for person-location relation entities, pairing the
 * SCEntityReference control type with form ID 11004. All behaviour comes from the generic
 * EntityReferenceControlViewFactory base. The class adds only the ID and the static hook that the
 * container finds through the ContainerRegisterMethod attribute.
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
namespace Syretec.Client.ViewFactories.PersonLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
    {
        public const string FORM_ID = "11004";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
    }
}
