/*
 * Defines the navigation view for the directory list as a ViewTypeInfo over NoData and registers
 * it under FORM_ID. Its constructor combines the form info looked up by that id, the
 * EntityListViewEditCreate window size, the key NavStorageLocationDirectoryList, and two nested
 * messages that carry the German and English caption and description.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.General.Messages;
using Syretec.Client.StandardControls;
using Syretec.Composition;

namespace Syretec.Client.ViewTypeInfo.StorageLocationDirectoryVTI
{
    /// <summary>
    /// Both attributes mark this class for attribute-driven container registration. Register
    /// delegates to ContainerRegistrationClientHelper.RegisterViewTypeInfo with FORM_ID.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class ListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// Shared by Register and the forms lookup in the constructor. Changing it moves both the
        /// registration and the form info this view uses.
        /// </summary>
        const string FORM_ID = "12000";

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
        /// The message objects are created anew for each instance. Their nested classes add nothing
        /// beyond the German and English texts in their attributes.
        /// </summary>
        public ListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityListViewEditCreate,
                                    "NavStorageLocationDirectoryList",
                                    new CmdNav_StorageLocationDirectoryList_Name(),
                                    new CmdNav_StorageLocationDirectoryList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Verzeichnisliste"), UserMessageInfoEn("Directory list")]
        public sealed class CmdNav_StorageLocationDirectoryList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectoryList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet die Liste der Verzeichnisse"), UserMessageInfoEn("Opens the list of directories")]
        public sealed class CmdNav_StorageLocationDirectoryList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectoryList_Description() : base() { }
        }

        #endregion
    }
}
