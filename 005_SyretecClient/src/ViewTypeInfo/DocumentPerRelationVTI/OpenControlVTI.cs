/*
 * Registers the embeddable control form for a document-person relation under its own form id,
 * while borrowing the navigation key and both messages from the relation's dialog view type.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentPerRelationVTI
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
        /// <summary>
        /// Public, so code outside the class can read it.
        /// </summary>
        public const string FORM_ID = "10604";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenControlVTI>(FORM_ID);
        }

        public OpenControlVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.Standard,
                "NavDocumentPersonRelationOpen",
                new OpenVTI.CmdNav_DocumentPersonRelationOpen_Name(),
                new OpenVTI.CmdNav_DocumentPersonRelationOpen_Description()) { }
    }
}
