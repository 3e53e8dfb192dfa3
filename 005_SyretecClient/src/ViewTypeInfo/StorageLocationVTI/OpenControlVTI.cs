/*
 * Registers a variant of the storage location properties view that carries no entity data
 * (NoData), under its own form id. It takes the navigation key and both messages from OpenVTI.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.View;
using Syretec.General.Messages;
using Syretec.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.ViewTypeInfo.StorageLocationVTI
{
    [ContainerRegistrationInfoClass()]
    class OpenControlVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Public, so code outside this class can use the form id.
        /// </summary>
        public const string FORM_ID = "10204";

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
        /// Uses WindowSizesDb.Standard instead of OpenVTI's fixed 400 by 400 size.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID], WindowSizesDb.Standard, "NavStorageLocationOpen", new OpenVTI.CmdNav_StorageLocationOpen_Name(), new OpenVTI.CmdNav_StorageLocationOpen_Description()
                                    )
        {
        }

        #endregion
    }
}
