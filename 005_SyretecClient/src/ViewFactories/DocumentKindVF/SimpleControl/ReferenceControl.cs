/*
 * Registers a reference-control factory for document kinds, binding it to the SCEntityReference
 * control type under a form id. All behaviour comes from the generic base: this class adds only
 * the id and the registration call, with no provider or view overrides.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validation;
using Syretec.Client.Utils;
using Syretec.DocMgmt.Client;
using Syretec.General.Trace;
using SCCT = Syretec.Client.Controls;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;


namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ReferenceControl : EntityReferenceControlViewFactory<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo>
    {
        /// <summary>
        /// The same value is registered by other simple-control factories here; pairing it with
        /// SCEntityReference is what separates this registration from theirs.
        /// </summary>
        public const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The first type argument names the control this factory serves.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(c, FORM_ID);
        }

    }
}
