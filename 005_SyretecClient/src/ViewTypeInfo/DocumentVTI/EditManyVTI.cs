/*
 * Registers the dialog that changes properties of several documents. Like the create-many view, it
 * is typed by its own view parameter class, DocumentEditManyViewParam, and uses an 800 by 800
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
    internal class EditManyVTI : ViewTypeInfo<DocumentEditManyViewParam>
    {
        private const string FORM_ID = "11406";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<EditManyVTI>(FORM_ID);
        }

        /// <summary>
        /// The navigation key passed here is the same string the document list view type passes,
        /// "NavDocumentList", not a key of its own.
        /// </summary>
        public EditManyVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizeDefinition.FromWidthAndHeight(800, 800),
                "NavDocumentList",
                new CmdNav_DocumentEditMany_Name(),
                new CmdNav_DocumentEditMany_Description()) { }

        /// <summary>
        /// Name message; the attributes hold its German and English text.
        /// </summary>
        [UserMessageInfoDe("Dokumente ändern")]
        [UserMessageInfoEn("Modify documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentEditMany_Name : UserMessage {
            public CmdNav_DocumentEditMany_Name() : base() { }
        }

        [UserMessageInfoDe("Ändern der Eigenschaften mehrere Dokumenten")]
        [UserMessageInfoEn("Change the properties of several documents")]
        [System.Serializable]
        public sealed class CmdNav_DocumentEditMany_Description : UserMessage {
            public CmdNav_DocumentEditMany_Description() : base() { }
        }
    }
}
