/*
 * Describes the properties dialog of a single storage location directory as an EntityViewTypeInfo
 * bound to StorageLocationDirectory.ENTITY_NAME and registers it under its form id. Its nested
 * name and description messages, together with the navigation key NavStorageLocationDirectoryOpen,
 * are also used by OpenControlVTI in this namespace, so text edits here show in both views.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.ViewTypeInfo.StorageLocationDirectoryVTI
{
    /// <summary>
    /// Register hands FORM_ID to RegisterViewTypeInfo. The ContainerRegistrationInfoClass and
    /// ContainerRegisterMethod attributes mark this class for the registration info that
    /// Reg_DocMgmtClient evaluates for the assembly.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class OpenVTI : EntityViewTypeInfo
    {
        #region Constants

        /// <summary>
        /// Private to this class and read in two places, registration and the forms lookup, which
        /// keeps both in step.
        /// </summary>
        const string FORM_ID = "12001";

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
        /// Unlike the NoData list views, this passes an entity name, so the view is tied to the
        /// StorageLocationDirectory entity. The window is fixed at 600 wide by 400 high.
        /// </summary>
        public OpenVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    StorageLocationDirectory.ENTITY_NAME,
                                    WindowSizeDefinition.FromWidthAndHeight(600, 400),
                                    "NavStorageLocationDirectoryOpen",
                                    new CmdNav_StorageLocationDirectoryOpen_Name(),
                                    new CmdNav_StorageLocationDirectoryOpen_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryOpen_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Verzeichnis Eigenschaften"), UserMessageInfoEn("Directory properties")]
        public sealed class CmdNav_StorageLocationDirectoryOpen_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryOpen_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryOpen_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet den Eigenschatsdialog des Verzeichnisses"), UserMessageInfoEn("Opens the property dialog of the directory")]
        public sealed class CmdNav_StorageLocationDirectoryOpen_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryOpen_Description() : base() { }
        }

        #endregion
    }
}
