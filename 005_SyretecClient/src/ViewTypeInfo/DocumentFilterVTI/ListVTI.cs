/*
 * Describes the document filter list view, registered under form ID 11800. It is built from that
 * form's entry, the list window size for viewing, editing and creating, the key
 * NavDocumentFilterList, and the localized name and description.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentFilterVTI
{
    [ContainerRegistrationInfoClass]
    internal class ListVTI : Client.View.ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "11800";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// The form info comes from the dictionary by FORM_ID. The window size, navigation key and
        /// message instances are the same for every instance.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavDocumentFilterList",
                  new CmdNav_DocumentFilterList_Name(), new CmdNav_DocumentFilterList_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Dokumentenfilter-Liste")]
        [UserMessageInfoEn("Document filter list")]
        public sealed class CmdNav_DocumentFilterList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste der Dokumentenfilter")]
        [UserMessageInfoEn("Opens the list of document filters")]
        public sealed class CmdNav_DocumentFilterList_Description : General.Messages.UserMessage { }
    }
}
