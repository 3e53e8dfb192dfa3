/*
 * Registers the list of deleted documents under its form id. It uses the entity list window size
 * and a navigation key with the DEL_ prefix, which the deleted file type list also uses.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Data;
    using General.Messages;

    using General.UAC;

    using View;

    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Both Register and the constructor read this constant, so one edit moves both.
        /// </summary>
        private const string FORM_ID = "11430";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<RecycleBinListVTI>(FORM_ID);
        }

        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityList,
                "NavDEL_DocumentList",
                new CmdNav_DEL_DocumentList_Name(),
                new CmdNav_DEL_DocumentList_Description()) { }

        /// <summary>
        /// Name message for the navigation entry, serializable like every message class here.
        /// </summary>
        [UserMessageInfoDe("Gelöschte Dokumente")]
        [UserMessageInfoEn("Deleted documents")]
        [System.Serializable]
        public sealed class CmdNav_DEL_DocumentList_Name : UserMessage {
            public CmdNav_DEL_DocumentList_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet die Liste der gelöschten Dokumente")]
        [UserMessageInfoEn("Opens the list of deleted documents")]
        [System.Serializable]
        public sealed class CmdNav_DEL_DocumentList_Description : UserMessage {
            public CmdNav_DEL_DocumentList_Description() : base() { }
        }
    }
}
