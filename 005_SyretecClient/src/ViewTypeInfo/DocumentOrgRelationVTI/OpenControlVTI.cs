/*
 * Registers a second open view for document-organization relations under form ID 10504, using the
 * standard window size.
 */
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocumentOrgRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This constant is public, while the other views in this folder keep their IDs private.
        /// </summary>
        public const string FORM_ID = "10504";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Takes the key NavDocumentOrganizationRelationOpen and both messages from OpenVTI, so the
        /// two views share their displayed text.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavDocumentOrganizationRelationOpen",
                  new OpenVTI.CmdNav_DocumentOrganizationRelationOpen_Name(), new OpenVTI.CmdNav_DocumentOrganizationRelationOpen_Description())
        {
        }
    }
}
