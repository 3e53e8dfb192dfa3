/*
 * Describes the list of document-organization relation types, registered under form ID 10500. It
 * is built from that form's entry, the view-edit-create list size, the key
 * NavDocumentOrganizationRelationList, and the two messages declared below.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentOrgRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class ListVTI : Client.View.ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "10500";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Every argument except the form info is constant, so each instance describes the same
        /// view. Only the IFormInfoDict passed in decides which form data is used.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavDocumentOrganizationRelationList",
                  new CmdNav_DocumentOrganizationRelationList_Name(), new CmdNav_DocumentOrganizationRelationList_Description())
        {
        }

        /// <summary>
        /// The message texts describe the types of relation between a document and an organization.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokument-Organisation-Beziehung-Liste")]
        [UserMessageInfoEn("Document organization relation list")]
        public sealed class CmdNav_DocumentOrganizationRelationList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste der Arten von Beziehungen zwischen Dokument und Organisation")]
        [UserMessageInfoEn("Opens the list of types of relations between document and organization")]
        public sealed class CmdNav_DocumentOrganizationRelationList_Description : General.Messages.UserMessage { }
    }
}
