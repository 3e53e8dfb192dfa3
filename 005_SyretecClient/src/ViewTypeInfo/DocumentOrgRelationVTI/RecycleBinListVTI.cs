/*
 * Describes the recycle-bin list of deleted document-organization relations. It is registered
 * under form ID 10530 with the entity-list window size and the key
 * NavDEL_DocumentOrganizationRelationList.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentOrgRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "10530";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Built the same way as ListVTI except for the EntityList size, the NavDEL_ key and the
        /// messages. The form data still comes from the FORM_ID lookup.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], WindowSizesDb.EntityList,
                "NavDEL_DocumentOrganizationRelationList",
                new CmdNav_DEL_DocumentOrganizationRelationList_Name(), new CmdNav_DEL_DocumentOrganizationRelationList_Description())
        {
        }

        /// <summary>
        /// Each message type is empty and sealed. All it carries is its type identity plus the
        /// German and English attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokument-Organisation-Beziehungen")]
        [UserMessageInfoEn("Deleted document organization relations")]
        public sealed class CmdNav_DEL_DocumentOrganizationRelationList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste des gelöschten Arten von Beziehungen zwischen Dokument und Organisation")]
        [UserMessageInfoEn("Opens the lst of deleted types of relations between document and organization")]
        public sealed class CmdNav_DEL_DocumentOrganizationRelationList_Description : General.Messages.UserMessage { }
    }
}
