/*
 * Registers the plain file type list under its form id. It uses the EntityListViewEditCreate
 * window size, the key "NavFileTypeList" and the two messages below.
 */
namespace Syretec.Client.ViewTypeInfo.FileTypeVTI
{
    using Controls;
    using General.Data;
    using General.Messages;

    using General.UAC;

    using View;
    using Syretec.Composition;

    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Read by both Register and the constructor's form lookup, keeping them on one id.
        /// </summary>
        private const string FORM_ID = "11600";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<ListVTI>(FORM_ID);
        }

        public ListVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityListViewEditCreate,
                "NavFileTypeList",
                new CmdNav_FileTypeList_Name(),
                new CmdNav_FileTypeList_Description()) { }

        [UserMessageInfoDe("Dateiartliste")]
        [UserMessageInfoEn("File type list")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeList_Name : UserMessage {
            public CmdNav_FileTypeList_Name() : base() { }
        }

        /// <summary>
        /// Description message, paired with the name message above in the constructor.
        /// </summary>
        [UserMessageInfoDe("Öffnet die Liste aller Dateiarten")]
        [UserMessageInfoEn("Opens the list of all file types")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeList_Description : UserMessage {
            public CmdNav_FileTypeList_Description() : base() { }
        }
    }
}
