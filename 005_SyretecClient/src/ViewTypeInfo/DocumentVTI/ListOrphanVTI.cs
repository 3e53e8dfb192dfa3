/*
 * Registers the list of orphan documents under its form id. The base is closed over long, the only
 * view type in this set whose parameter is a plain number instead of NoData or a view-parameter
 * class.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Messages;
    using General.UAC;
    using View;

    [ContainerRegistrationInfoClass]
    internal class ListOrphanVTI : ViewTypeInfo<long>
    {
        private const string FORM_ID = "11407";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<ListOrphanVTI>(FORM_ID);
        }

        /// <summary>
        /// Uses WindowSizes.Standard, which comes from a different class than the WindowSizesDb
        /// sizes.
        /// </summary>
        public ListOrphanVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizes.Standard,
                "NavDocumentOrphanList",
                new CmdNav_DocumentOrphanList_Name(),
                new CmdNav_DocumentOrphanList_Description()) { }

        /// <summary>
        /// Name message with German and English text in its attributes, serializable like the
        /// description below.
        /// </summary>
        [UserMessageInfoDe("Verwaiste Dokumente")]
        [UserMessageInfoEn("Orphan documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentOrphanList_Name : UserMessage {
            public CmdNav_DocumentOrphanList_Name() : base() { }
        }

        [UserMessageInfoDe("Liste aller verwaisten Dokumente")]
        [UserMessageInfoEn("List of all orphan documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentOrphanList_Description : UserMessage {
            public CmdNav_DocumentOrphanList_Description() : base() { }
        }
    }
}
