/*
 * Registers a file type list for picking several entries, separate from the plain file type list.
 * It has its own form id and navigation key, and uses WindowSizesDb.EntityList rather than the
 * plain list's EntityListViewEditCreate.
 */
namespace Syretec.Client.ViewTypeInfo.FileTypeVTI
{
    using Controls;
    using General.Messages;
    using General.UAC;
    using Syretec.General.Data;
    using View;
    using Syretec.Composition;

    [ContainerRegistrationInfoClass]
    internal class ListMultiSelectVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Both Register and the constructor read this constant, so they always agree on the form.
        /// </summary>
        private const string FORM_ID = "11604";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<ListMultiSelectVTI>(FORM_ID);
        }

        public ListMultiSelectVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityList,
                "NavFileTypeListMultiSelect",
                new CmdNav_FileTypeListMultiSelect_Name(),
                new CmdNav_FileTypeListMultiSelect_Description()) { }

        /// <summary>
        /// Name message; the German and English texts in the attributes both mark the list as multi
        /// select.
        /// </summary>
        [UserMessageInfoDe("Liste der Dateiarten (Mehrfachauswahl)")]
        [UserMessageInfoEn("List of file types (multi select)")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeListMultiSelect_Name : UserMessage {
            public CmdNav_FileTypeListMultiSelect_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet die Liste aller Dateiarten für Merhfachauswahl")]
        [UserMessageInfoEn("Opens the list of all file types for multi select")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeListMultiSelect_Description : UserMessage {
            public CmdNav_FileTypeListMultiSelect_Description() : base() { }
        }
    }
}
