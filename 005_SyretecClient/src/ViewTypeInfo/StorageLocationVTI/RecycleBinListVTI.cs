/*
 * Describes the list of deleted storage locations as a ViewTypeInfo without entity data (NoData)
 * and registers it under its form id. The constructor pairs the form info for that id with the
 * EntityList window size, the navigation key NavDEL_StorageLocationList, and nested German and
 * English name and description messages.
 */
using Syretec.Client.Controls;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationVTI
{
    /// <summary>
    /// The registration attributes mark this class and Register. Register calls
    /// RegisterViewTypeInfo with this class and FORM_ID.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// The same constant drives the registration and the forms[FORM_ID] lookup, so both refer
        /// to one form.
        /// </summary>
        const string FORM_ID = "10230";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c) 
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// Builds new message instances for each construction. Their texts come from the
        /// UserMessageInfoDe and UserMessageInfoEn attributes on the nested classes.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityList,
                                    "NavDEL_StorageLocationList",
                                    new CmdNav_DEL_StorageLocationList_Name(),
                                    new CmdNav_DEL_StorageLocationList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_DEL_StorageLocationList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Gelöschte Suchordner"), UserMessageInfoEn("Deleted storage locations")]
        public sealed class CmdNav_DEL_StorageLocationList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_DEL_StorageLocationList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_DEL_StorageLocationList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet die Liste aller gelöschten Suchordner"), UserMessageInfoEn("Opens the list of all deleted storage locations")]
        public sealed class CmdNav_DEL_StorageLocationList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_DEL_StorageLocationList_Description() : base() { }
        }

        #endregion
    }
}
