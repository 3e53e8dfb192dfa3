/*
 * Registers a second view type for the directory properties, one that carries no entity data,
 * under its own form id. It reuses OpenVTI's navigation key and message types, so changing those
 * messages changes both views.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationDirectoryVTI
{
    [ContainerRegistrationInfoClass()]
    class OpenControlVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Public, unlike most form ids here, so code outside this class can refer to it.
        /// </summary>
        public const string FORM_ID = "12002";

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
        /// Uses WindowSizesDb.Standard instead of the fixed 600 by 400 size that OpenVTI uses.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.Standard,
                                    "NavStorageLocationDirectoryOpen",
                                    new OpenVTI.CmdNav_StorageLocationDirectoryOpen_Name(),
                                    new OpenVTI.CmdNav_StorageLocationDirectoryOpen_Description()
                                    )
        {
        }

        #endregion
    }
}
