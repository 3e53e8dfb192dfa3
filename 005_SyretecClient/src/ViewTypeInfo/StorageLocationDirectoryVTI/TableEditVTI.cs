/*
 * Describes the table editor for the subordinate directories as an EntityViewTypeInfo bound to
 * StorageLocationDirectory.ENTITY_NAME and registers it with the container under its own form id.
 * The constructor reads the form info for that id and adds a window size, the navigation key
 * NavStorageLocationDirectoryTableEdit, and the German and English caption and description from
 * the nested message classes.
 */
using Syretec.Client.Controls;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Client.StandardControls;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationDirectoryVTI
{
    /// <summary>
    /// Register, marked with ContainerRegisterMethod, forwards to RegisterViewTypeInfo with
    /// FORM_ID. The class-level attribute marks the class as carrying such registration info.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class TableEditVTI : EntityViewTypeInfo
    {
        #region Constants

        /// <summary>
        /// This is the only source of the form id: the registration and the forms[FORM_ID] lookup
        /// both read it.
        /// </summary>
        const string FORM_ID = "12003";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<TableEditVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// Takes its size from WindowSizes.Standard rather than from WindowSizesDb, which the list
        /// views use.
        /// </summary>
        public TableEditVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    StorageLocationDirectory.ENTITY_NAME,
                                    WindowSizes.Standard,
                                    "NavStorageLocationDirectoryTableEdit",
                                    new CmdNav_StorageLocationDirectoryTableEdit_Name(),
                                    new CmdNav_StorageLocationDirectoryTableEdit_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryTableEdit_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Untergeordnete Verzeichnisse bearbeiten"), UserMessageInfoEn("Edit subordinate directories")]
        public sealed class CmdNav_StorageLocationDirectoryTableEdit_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryTableEdit_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryTableEdit_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnen den Tabellen-Editor für das Bearbeiten der untergeordneten Verzeichnisse"), UserMessageInfoEn("Opens the table editor to edit the subordinate directories")]
        public sealed class CmdNav_StorageLocationDirectoryTableEdit_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryTableEdit_Description() : base() { }
        }

        #endregion
    }
}
