/*
 * Describes the recycle-bin list of deleted document kinds, registered under form ID 10430 with
 * the entity-list window size.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentKindVTI
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "10430";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }
        /// <summary>
        /// Compared with ListVTI, only the window size, the NavDEL_DocumentKindList key and the
        /// messages differ. The form still comes from the same dictionary lookup by FORM_ID.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], WindowSizesDb.EntityList,
                "NavDEL_DocumentKindList",
                new CmdNav_DEL_DocumentKindList_Name(), new CmdNav_DEL_DocumentKindList_Description())
        {
        }

        /// <summary>
        /// These are empty sealed message types. Their attributes supply the German and English
        /// name and description of the deleted-kinds list.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumentenarten")]
        [UserMessageInfoEn("Deleted document kinds")]
        public sealed class CmdNav_DEL_DocumentKindList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Dokumentenarten")]
        [UserMessageInfoEn("Opens the list of all deleted document kinds")]
        public sealed class CmdNav_DEL_DocumentKindList_Description : General.Messages.UserMessage { }
    }
}
