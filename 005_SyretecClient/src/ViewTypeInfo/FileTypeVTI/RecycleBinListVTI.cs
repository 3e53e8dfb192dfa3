/*
 * Registers the list of deleted file types under its form id. It uses the entity list window size
 * and the DEL_ prefixed navigation key that the deleted document list also follows.
 */
namespace Syretec.Client.ViewTypeInfo.FileTypeVTI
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
        /// Read by both Register and the constructor, keeping registration and form lookup on one
        /// id.
        /// </summary>
        private const string FORM_ID = "11630";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<RecycleBinListVTI>(FORM_ID);
        }

        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityList,
                "NavDEL_FileTypeList",
                new CmdNav_DEL_FileTypeList_Name(),
                new CmdNav_DEL_FileTypeList_Description()) { }

        /// <summary>
        /// Name message for the navigation entry; the class is serializable and adds nothing to
        /// UserMessage beyond its attributes.
        /// </summary>
        [UserMessageInfoDe("Gelöschte Dateiarten")]
        [UserMessageInfoEn("Deleted file types")]
        [System.Serializable]
        public sealed class CmdNav_DEL_FileTypeList_Name : UserMessage {
            public CmdNav_DEL_FileTypeList_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Dateiarten")]
        [UserMessageInfoEn("Opens the list of all deleted file types")]
        [System.Serializable]
        public sealed class CmdNav_DEL_FileTypeList_Description : UserMessage {
            public CmdNav_DEL_FileTypeList_Description() : base() { }
        }
    }
}
