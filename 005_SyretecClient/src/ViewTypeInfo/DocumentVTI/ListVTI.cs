/*
 * Registers the main document list view under its form id. The constructor looks up that form,
 * picks the standard window size and names the navigation entry "NavDocumentList" with the two
 * messages below.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentVTI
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
        /// Read by both Register and the constructor's form lookup, so the two stay in step.
        /// </summary>
        private const string FORM_ID = "11400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<ListVTI>(FORM_ID);
        }

        public ListVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizes.Standard,
                "NavDocumentList",
                new CmdNav_DocumentList_Name(),
                new CmdNav_DocumentList_Description()) { }

        [UserMessageInfoDe("Dokumente")]
        [UserMessageInfoEn("Documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentList_Name : UserMessage {
            public CmdNav_DocumentList_Name() : base() { }
        }

        /// <summary>
        /// Description message, as opposed to the name message above; both are serializable
        /// UserMessage subclasses.
        /// </summary>
        [UserMessageInfoDe("Öffnet die Dokumentenliste")]
        [UserMessageInfoEn("Opens the document list")]
        [System.Serializable]
        public sealed class CmdNav_DocumentList_Description : UserMessage {
            public CmdNav_DocumentList_Description() : base() { }
        }
    }
}
