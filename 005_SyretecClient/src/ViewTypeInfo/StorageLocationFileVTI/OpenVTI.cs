/*
 * Describes the properties dialog of a single storage location file as an EntityViewTypeInfo bound
 * to StorageLocationFile.ENTITY_NAME and registers it under its form id. Its nested name and
 * description messages and its navigation key NavStorageLocationFileOpen are also used by
 * OpenControlVTI and by the file ListVTI in this namespace, so edits here affect those views too.
 */
using Syretec.Client.Controls;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;

namespace Syretec.Client.ViewTypeInfo.StorageLocationFileVTI
{
    /// <summary>
    /// The attributes mark the class for attribute-driven registration. Register passes FORM_ID to
    /// RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class OpenVTI : EntityViewTypeInfo
    {
        #region Constants

        /// <summary>
        /// Private and read twice, for the registration and for the forms lookup.
        /// </summary>
        const string FORM_ID = "12101";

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
        /// Passes the entity name, which ties the view to StorageLocationFile, and a size built
        /// from a width of 400 through FromWidthAndContentHeight.
        /// </summary>
        public OpenVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    StorageLocationFile.ENTITY_NAME,
                                    WindowSizeDefinition.FromWidthAndContentHeight(400),
                                    "NavStorageLocationFileOpen",
                                    new CmdNav_StorageLocationFileOpen_Name(),
                                    new CmdNav_StorageLocationFileOpen_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationFileOpen_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Datei Eigenschaften"), UserMessageInfoEn("File properties")]
        public sealed class CmdNav_StorageLocationFileOpen_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationFileOpen_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationFileOpen_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Datei"), UserMessageInfoEn("Opens the proeprty dialog of the file")]
        public sealed class CmdNav_StorageLocationFileOpen_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationFileOpen_Description() : base() { }
        }

        #endregion
    }
}
