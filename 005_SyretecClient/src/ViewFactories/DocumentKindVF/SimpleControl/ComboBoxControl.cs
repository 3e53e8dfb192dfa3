/*
 * Registers a combo-box factory that offers every document kind, binding it to the
 * SCEntityComboBox control type under a form id. The constructor gives the generic base the query
 * type of the document-kind "all" query, the value 0 and a lambda that reads each item's Name; the
 * base does the loading and display.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.Commands;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Utils;
using Syretec.General.Trace;
using Syretec.DocMgmt.Client;
using SCV = Syretec.Client.View;


namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ComboBoxControl : EntityComboAllControlViewFactory<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo>
    {
        public const string FORM_ID = "10400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The first type argument is the control type this factory is registered for; the
            // other simple-control factories here pass the same id with different control types.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }

        /// <summary>
        /// The lambda c =&gt; c.Name selects each document kind's Name for the base to use; no
        /// filtering happens here, so every row of the all-query reaches the base.
        /// </summary>
        public ComboBoxControl()
            : base(UIDataDocMgmt.DocMgmtEntityModel.DocumentKind.AllQuery.QueryType, 0, c => c.Name)
        {
        }
    }
}
