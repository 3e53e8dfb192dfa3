/*
 * Registers a counterpart of the file properties view that carries no entity data (NoData), under
 * its own form id. It reuses OpenVTI's message types and navigation key.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationFileVTI
{
    [ContainerRegistrationInfoClass()]
    class OpenControlVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Public, so other classes can refer to this form id directly.
        /// </summary>
        public const string FORM_ID = "12102";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// Repeats OpenVTI's FromWidthAndContentHeight(400) size as a separate call, so changing
        /// one does not change the other.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizeDefinition.FromWidthAndContentHeight(400),
                                    "NavStorageLocationFileOpen",
                                    new OpenVTI.CmdNav_StorageLocationFileOpen_Name(),
                                    new OpenVTI.CmdNav_StorageLocationFileOpen_Description()
                                    )
        {
        }

        #endregion
    }
}
