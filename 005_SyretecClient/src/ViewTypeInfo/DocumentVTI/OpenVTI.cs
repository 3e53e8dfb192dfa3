/*
 * Defines the document properties dialog as an entity view type bound to Document.ENTITY_NAME and
 * registers it under its form id. It passes 600 as the width through FromWidthAndContentHeight.
 * Its two nested message classes are also used by the document control view type.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentVTI
{
    using Syretec.Composition;
    using Controls;
    using Syretec.Database.Entities;
    using General.Messages;

    using General.UAC;

    using View;

    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Private here; only the control's form id is public.
        /// </summary>
        private const string FORM_ID = "11401";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenVTI>(FORM_ID);
        }

        public OpenVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                Document.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndContentHeight(600),
                "NavDOCUMENT_DocumentOpen",
                new CmdNav_DocumentOpen_Name(),
                new CmdNav_DocumentOpen_Description()) { }

        /// <summary>
        /// Name message; German and English text come from the attributes, and the class is
        /// serializable.
        /// </summary>
        [UserMessageInfoDe("Dokument Eigenschaften")]
        [UserMessageInfoEn("Document properties")]
        [System.Serializable]
        public sealed class CmdNav_DocumentOpen_Name : UserMessage {
            public CmdNav_DocumentOpen_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog des Dokuments")]
        [UserMessageInfoEn("Opens the property dialog of the document")]
        [System.Serializable]
        public sealed class CmdNav_DocumentOpen_Description : UserMessage {
            public CmdNav_DocumentOpen_Description() : base() { }
        }
    }
}
