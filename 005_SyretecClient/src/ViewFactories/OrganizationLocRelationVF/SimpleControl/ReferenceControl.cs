/*
 * Registers the reference simple control for organization-location relations. The container calls
 * Register, which ties SCEntityReference to this factory under FORM_ID. All loading and display
 * behavior comes from EntityReferenceControlViewFactory, driven by the relation view-model types
 * given as generic arguments.
 */
using System.Linq.Expressions;
using Syretec.Client.Controls;

using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client.Base.Entity;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.Client.CommandContainer;
using Syretec.General.Language.UserMessages;
using Syretec.General.Trace;
using Syretec.Client.StandardCommands;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Validation;
using Syretec.Client.Module.UI.SyreTec.Syretec.DocMgmt.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;


#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationLocRelationVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    internal class ReferenceControl : EntityReferenceControlViewFactory<OrganizationLocationRelationViewModel, OrganizationLocationRelationViewModelFactory, IOrganizationLocationRelationViewModel, IOrganizationLocationRelationDisplayInfo>
    {

        
        /// <summary>
        /// Shares its value with the relation ViewEditControl.FORM_ID; what differs between the two
        /// registrations is the control type.
        /// </summary>
        public const string FORM_ID = "10804";


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityReference, ReferenceControl>(c, FORM_ID);
        }

        
    }
}
