/*
 * Registers a keyword reference control. The factory has no overrides, so all its behaviour comes
 * from the entity reference factory base, set up with the keyword view model, factory and display
 * info types. Register enters it as a simple control factory for SCEntityReference under FORM_ID.
 */
using PAB = Syretec.Database.Model.Path.PathEntities;

using Syretec.Client.Composition;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using PB = Syretec.Database.Model.Path;
using Syretec.Client.Commands.ClientCmd;
using Syretec.Client.ViewModels;
using EV = Syretec.Client.EntityViewModels;
using Syretec.DocMgmt.Client.Composition;
using Syretec.Client.View;

using Commands = Syretec.Client.Commands;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo>
    {
        public const string FORM_ID = "11702";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<Controls.SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
    }
}
