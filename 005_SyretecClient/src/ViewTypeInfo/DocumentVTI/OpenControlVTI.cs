/*
 * Registers the embeddable document control under its own public form id. It reuses the document
 * dialog's name and description messages, so both places show the same text.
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
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        public const string FORM_ID = "11402";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenControlVTI>(FORM_ID);
        }

        /// <summary>
        /// Its navigation key "NavDocumentOpen" differs from the dialog's
        /// "NavDOCUMENT_DocumentOpen", though the messages are shared.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizeDefinition.FromWidthAndContentHeight(600),
                "NavDocumentOpen",
                new OpenVTI.CmdNav_DocumentOpen_Name(),
                new OpenVTI.CmdNav_DocumentOpen_Description()) { }
    }
}
