/*
 * Describes the list of file types of a storage location as a ViewTypeInfo without entity data
 * (NoData) and registers it with the container under its form id. The constructor looks up the
 * form info for that id and adds the EntityList window size, a navigation key, and nested name and
 * description messages that supply German and English texts.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationFileTypeVTI
{
    /// <summary>
    /// The class and Register carry the container registration attributes. Register calls
    /// RegisterViewTypeInfo with this class and FORM_ID.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class ListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// The same constant feeds the registration and the forms[FORM_ID] lookup, keeping them
        /// consistent.
        /// </summary>
        const string FORM_ID = "12300";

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
        /// The navigation key and the message class names carry the STORAGELOCATIONFILETYPE prefix,
        /// unlike the multi-select variant in this namespace. New message instances are created for
        /// each construction.
        /// </summary>
        public ListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityList,
                                    "NavSTORAGELOCATIONFILETYPE_StorageLocation_FileTypeList",
                                    new CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Name(),
                                    new CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Suchordner-Dateiarten"), UserMessageInfoEn("Storagelocation file types")]
        public sealed class CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("List der Dateiarten eines Suchordners"), UserMessageInfoEn("List of file types of a storage location")]
        public sealed class CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_STORAGELOCATIONFILETYPE_StorageLocation_FileTypeList_Description() : base() { }
        }

        #endregion
    }
}
