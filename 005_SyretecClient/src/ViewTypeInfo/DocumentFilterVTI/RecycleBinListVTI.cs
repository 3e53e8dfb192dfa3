/*
 * Describes the recycle-bin list of deleted document filters. It is registered under form ID 11830
 * with the entity-list window size and the key NavDEL_DocumentFilterList.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentFilterVTI
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "11830";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }
        /// <summary>
        /// Uses the plain EntityList size rather than ListVTI's view-edit-create size. The NavDEL_
        /// prefix keeps its navigation key apart from NavDocumentFilterList.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], WindowSizesDb.EntityList,
                "NavDEL_DocumentFilterList",
                new CmdNav_DEL_DocumentFilterList_Name(), new CmdNav_DEL_DocumentFilterList_Description())
        {
        }

        /// <summary>
        /// Holds the German and English text for the recycle-bin entry name, attached through the
        /// attributes to this otherwise empty message type.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumentenfilter")]
        [UserMessageInfoEn("Deleted document filters")]
        public sealed class CmdNav_DEL_DocumentFilterList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Dokumentenfilter")]
        [UserMessageInfoEn("Opens the list of all document filters")]
        public sealed class CmdNav_DEL_DocumentFilterList_Description : General.Messages.UserMessage { }
    }
}
