/*
 * Describes the properties dialog of a single storage location as an EntityViewTypeInfo bound to
 * StorageLocation.ENTITY_NAME and registers it under its form id. The nested name and description
 * messages and the navigation key NavStorageLocationOpen are shared with OpenControlVTI in this
 * namespace, so changing their texts changes both views.
 */
using Syretec.Client.Controls;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationVTI
{
    /// <summary>
    /// The attributes mark this class and Register for container registration. Register hands
    /// FORM_ID to RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class OpenVTI : EntityViewTypeInfo
    {
        #region Constants

        /// <summary>
        /// Private and used twice, by Register and by the forms lookup, which keeps them in step.
        /// </summary>
        const string FORM_ID = "10201";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// The entity name binds the view to StorageLocation, and the window is fixed at 400 wide
        /// by 400 high.
        /// </summary>
        public OpenVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    StorageLocation.ENTITY_NAME,
                                    WindowSizeDefinition.FromWidthAndHeight(400, 400),
                                    "NavStorageLocationOpen",
                                    new CmdNav_StorageLocationOpen_Name(),
                                    new CmdNav_StorageLocationOpen_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationOpen_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Suchordner Eigenschaften"), UserMessageInfoEn("Storage location properties")]
        public sealed class CmdNav_StorageLocationOpen_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationOpen_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationOpen_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet den Eigenschaftsdialog des Suchordners"), UserMessageInfoEn("Opens the property dialog of the storage location")]
        public sealed class CmdNav_StorageLocationOpen_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationOpen_Description() : base() { }
        }

        #endregion
    }
}
