/*
 * Describes the recycle-bin list of deleted document-person relations. Register files the class
 * under form ID 10630. The constructor builds the view from that form's entry, the entity-list
 * window size, the key NavDEL_DocumentPersonRelationList, and the two messages declared below.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentPerRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Registration and the constructor's forms lookup both use this constant, which keeps the
        /// two in step.
        /// </summary>
        private const string FORM_ID = "10630";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], WindowSizesDb.EntityList,
                "NavDEL_DocumentPersonRelationList",
                new CmdNav_DEL_DocumentPersonRelationList_Name(), new CmdNav_DEL_DocumentPersonRelationList_Description())
        {
        }

        /// <summary>
        /// Hold this list's name and description in German and English, attached to empty sealed
        /// UserMessage types.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokument-Person-Beziehungen")]
        [UserMessageInfoEn("Deleted Document person relations")]
        public sealed class CmdNav_DEL_DocumentPersonRelationList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste der gelöschten Arten von Beziehungen zwischen Dokument und Person")]
        [UserMessageInfoEn("Opens the list of deleted types of relations between document and person")]
        public sealed class CmdNav_DEL_DocumentPersonRelationList_Description : General.Messages.UserMessage { }
    }
}
