/*
 * Describes a multi-select list of the file types of a storage location as a ViewTypeInfo without
 * entity data (NoData) and registers it under its form id. The constructor pairs the form info
 * found for that id with the EntityList window size, the navigation key
 * NavStorageLocation_FileTypeList, and nested German and English name and description messages.
 */
using Syretec.Client.Controls;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationFileTypeVTI
{
    /// <summary>
    /// Marked for attribute-driven registration. Register passes this class and FORM_ID to
    /// ContainerRegistrationClientHelper.RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class ListMultiSelectByStorageLocationVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Used by both Register and the constructor's forms lookup, so one edit here changes which
        /// form is registered and which form info is read.
        /// </summary>
        const string FORM_ID = "12305";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c) 
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListMultiSelectByStorageLocationVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// Differs from the single-select ListVTI in this namespace by its form id, navigation key
        /// and messages. Both use WindowSizesDb.EntityList.
        /// </summary>
        public ListMultiSelectByStorageLocationVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityList,
                                    "NavStorageLocation_FileTypeList",
                                    new CmdNav_StorageLocation_FileTypeList_Name(),
                                    new CmdNav_StorageLocation_FileTypeList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocation_FileTypeList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Suchordner-Dateiarten (Mehrfach-Auswahl)"), UserMessageInfoEn("Storagelocation file types (multi select)")]
        public sealed class CmdNav_StorageLocation_FileTypeList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocation_FileTypeList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocation_FileTypeList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Liste der Dateiarten eines Suchordners für Merhfach-Auswahl"), UserMessageInfoEn("List of file types of a storage location for multi select")]
        public sealed class CmdNav_StorageLocation_FileTypeList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocation_FileTypeList_Description() : base() { }
        }

        #endregion
    }
}
