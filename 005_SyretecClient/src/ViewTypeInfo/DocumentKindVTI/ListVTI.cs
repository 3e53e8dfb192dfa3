/*
 * Describes the document kind list view, registered under form ID 10400. The constructor combines
 * that form's entry with the view-edit-create list size, the key NavDocumentCategoryList, and the
 * two messages declared below.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.ViewControllerModel;

using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentKindVTI
{
    [ContainerRegistrationInfoClass]
    internal class ListVTI : Client.View.ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "10400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }
        /// <summary>
        /// The navigation key string is passed exactly as written; it is not derived from the class
        /// or message names.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                WindowSizesDb.EntityListViewEditCreate,
                "NavDocumentCategoryList",
                new CmdNav_DocumentKindList_Name(), new CmdNav_DocumentKindList_Description())
        {
        }

        /// <summary>
        /// These are serializable, empty UserMessage subclasses whose attributes carry the German
        /// and English display text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenarten")]
        [UserMessageInfoEn("Document kinds")]
        public sealed class CmdNav_DocumentKindList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller Dokumentenarten")]
        [UserMessageInfoEn("Opens the list of all document kinds")]
        public sealed class CmdNav_DocumentKindList_Description : General.Messages.UserMessage { }
    }
}
