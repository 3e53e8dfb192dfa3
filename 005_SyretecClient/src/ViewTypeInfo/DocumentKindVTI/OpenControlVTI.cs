/*
 * Registers a second open view for document kinds under form ID 10404, using the standard window
 * size.
 */
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentKindVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : Client.View.ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This ID is public, while the other views in this folder keep theirs private.
        /// </summary>
        public const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Reuses OpenVTI's key NavDocumentKindOpen and its name and description message types, so
        /// both views show the same text.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavDocumentKindOpen",
                  new OpenVTI.CmdNav_DocumentKindOpen_Name(), new OpenVTI.CmdNav_DocumentKindOpen_Description())
        {
        }
    }
}
