/*
 * Describes the list of all storage location files as a ViewTypeInfo without entity data (NoData)
 * and registers it under its form id. The constructor combines the form info for that id with the
 * EntityListViewEdit window size, a navigation key, and the nested German and English caption and
 * description messages.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationFileVTI
{
    /// <summary>
    /// Marked for attribute-driven container registration. Register forwards this class and FORM_ID
    /// to RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class ListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Read by both Register and the constructor's lookup, so the registration and the form
        /// info always use the same id.
        /// </summary>
        const string FORM_ID = "12100";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c) 
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// The navigation key NavStorageLocationFileOpen is the same string that OpenVTI and
        /// OpenControlVTI in this namespace pass.
        /// </summary>
        public ListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityListViewEdit,
                                    "NavStorageLocationFileOpen",
                                    new CmdNav_StorageLocationFileList_Name(),
                                    new CmdNav_StorageLocationFileList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationFileList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Dateiliste"), UserMessageInfoEn("File list")]
        public sealed class CmdNav_StorageLocationFileList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationFileList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationFileList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Liste aller Dateien"), UserMessageInfoEn("List of all files")]
        public sealed class CmdNav_StorageLocationFileList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationFileList_Description() : base() { }
        }

        #endregion
    }
}
