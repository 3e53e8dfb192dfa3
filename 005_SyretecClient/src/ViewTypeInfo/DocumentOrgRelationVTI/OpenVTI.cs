/*
 * Describes the property dialog for one document-organization relation. Register files it under
 * form ID 10501. The constructor binds that form to the DocumentOrganizationRelation entity name,
 * a 400 by 400 window, the key NavDocumentOrganizationRelationOpen, and the messages declared
 * here.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentOrgRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        private const string FORM_ID = "10501";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Passing the entity name ties this view to one entity type through EntityViewTypeInfo.
        /// The list and recycle-bin views in this folder use NoData instead.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                DocumentOrganizationRelation.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavDocumentOrganizationRelationOpen",
                new CmdNav_DocumentOrganizationRelationOpen_Name(), new CmdNav_DocumentOrganizationRelationOpen_Description())
        {
        }

        /// <summary>
        /// These types are public because OpenControlVTI creates instances of them as its own name
        /// and description.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokument-Organisation-Beziehung Eigenschaften")]
        [UserMessageInfoEn("Document organization relation properties")]
        public sealed class CmdNav_DocumentOrganizationRelationOpen_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschagsdialog für die Art von Beziehung zwischen Dokument und Organisation")]
        [UserMessageInfoEn("Opens the properties dialog for the type of relation between document and organization")]
        public sealed class CmdNav_DocumentOrganizationRelationOpen_Description: General.Messages.UserMessage { }
    }
}
