/*
 * Registers a second open view for date settings under form ID 11902, using the standard window
 * size.
 */
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocPropDetDateTimeVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This ID is public, while the other IDs in this folder are private.
        /// </summary>
        public const string FORM_ID = "11902";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Reuses OpenVTI's navigation key and its name and description message types, so both open
        /// views show the same text. Changing them in OpenVTI also changes this view.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavDocPropDetDateTimeOpen",
                  new OpenVTI.CmdNav_DocPropDetDateTimeOpen_Name(), new OpenVTI.CmdNav_DocPropDetDateTimeOpen_Description())
        {
        }
    }
}
