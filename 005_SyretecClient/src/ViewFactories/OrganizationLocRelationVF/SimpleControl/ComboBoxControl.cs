/*
 * Supplies the combo-box simple control for organization-location relations. The container finds
 * the static Register method through the registration attributes, and Register binds
 * SCEntityComboBox to this factory under FORM_ID. The constructor gives the base factory two
 * things: the query type that loads all relations, and the expression that picks the text shown
 * for each entry.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client;
using Syretec.Client.StandardCommands;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using System.Linq.Expressions;

using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Db.Generated.Repository.Entity;
using Syretec.Client;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Commands.OrganizationLocRelationCmd;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ComboBoxControl : EntityComboAllControlViewFactory<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
    {
        /// <summary>
        /// Has the same value as TableViewerControl.FORM_ID; the two registrations differ only in
        /// the control type passed with it.
        /// </summary>
        public const string FORM_ID = "10800";
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }
        /// <summary>
        /// Each combo entry is labelled with the relation's Name. Because the label comes from an
        /// expression rather than a property string, renaming Name breaks this line at compile
        /// time.
        /// </summary>
        public ComboBoxControl() : 
            base(queryBase_All: DocMgmtEntityModel.OrganizationLocationRelation.AllQuery.QueryType, 0, expression_displyValueInComboBox: c => c.Name) { }

    }
}
