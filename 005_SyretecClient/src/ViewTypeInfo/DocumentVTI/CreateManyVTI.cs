/*
 * Registers the dialog for creating several documents at once. Its base is closed over
 * DocumentCreateManyViewParam rather than NoData, so the view type carries that parameter type.
 * Register and the constructor both use the same form id, and the constructor fixes an 800 by 800
 * window.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Messages;
    using General.UAC;
    using Syretec.Client.ViewModelParams;
    using View;

    [ContainerRegistrationInfoClass]
    internal class CreateManyVTI : ViewTypeInfo<DocumentCreateManyViewParam>
    {
        private const string FORM_ID = "11404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<CreateManyVTI>(FORM_ID);
        }

        public CreateManyVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizeDefinition.FromWidthAndHeight(800, 800),
                "NavDocumentCreateMany",
                new CmdNav_DocumenCreateMany_Name(),
                new CmdNav_DocumentCreateMany_Description()) { }

        /// <summary>
        /// Name message for the navigation entry; the German and English texts live in the
        /// attributes, and the class itself adds nothing to UserMessage.
        /// </summary>
        [UserMessageInfoDe("Dokumente anlegen")]
        [UserMessageInfoEn("Create documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumenCreateMany_Name : UserMessage {
            public CmdNav_DocumenCreateMany_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet den Dialog für das Anlegen mehrere Dokumente")]
        [UserMessageInfoEn("Opens the dialog to create several documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentCreateMany_Description : UserMessage {
            public CmdNav_DocumentCreateMany_Description() : base() { }
        }
    }
}
