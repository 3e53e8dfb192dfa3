/*
 * Describes the storage location list as a ViewTypeInfo without entity data (NoData) and registers
 * it under its form id. The constructor looks up the form info for that id and combines it with
 * the EntityListViewEditCreate window size, the navigation key NavStorageLocationList, and nested
 * messages that carry the German and English texts.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.Client.ViewTypeInfo.StorageLocationVTI
{
    /// <summary>
    /// The attribute is written without parentheses, which is the same attribute as elsewhere.
    /// Register passes this class and FORM_ID to RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class ListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// One constant for both the registration and the forms[FORM_ID] lookup, so they cannot
        /// diverge.
        /// </summary>
        const string FORM_ID = "10200";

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
        /// Each construction creates fresh name and description message instances.
        /// </summary>
        public ListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityListViewEditCreate,
                                    "NavStorageLocationList",
                                    new CmdNav_StorageLocationList_Name(),
                                    new CmdNav_StorageLocationList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Suchordner"), UserMessageInfoEn("Storage locations")]
        public sealed class CmdNav_StorageLocationList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet die Liste der Suchordner"), UserMessageInfoEn("Opens the list of storage locations")]
        public sealed class CmdNav_StorageLocationList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationList_Description() : base() { }
        }

        #endregion
    }
}
