/*
 * Registers the embeddable file type control under its own public form id. It reuses the file type
 * dialog's navigation key "NavFileTypeOpen" and both of its messages.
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
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        public const string FORM_ID = "11602";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenControlVTI>(FORM_ID);
        }

        /// <summary>
        /// Uses WindowSizesDb.Standard, whereas the dialog fixes 400 by 400.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.Standard,
                "NavFileTypeOpen",
                new OpenVTI.CmdNav_FileTypeOpen_Name(),
                new OpenVTI.CmdNav_FileTypeOpen_Description()) { }
    }
}
