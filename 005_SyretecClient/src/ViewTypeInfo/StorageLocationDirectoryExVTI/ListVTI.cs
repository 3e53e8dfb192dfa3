/*
 * Describes the list of file and directory exclusions for storage location directories as a view
 * type without entity data (NoData) and registers it with the container under its form id. The
 * constructor fetches the form info for that id and pairs it with a list window size, a navigation
 * key, and the German/English name and description messages nested below.
 */
using Syretec.Client.Controls;
using Syretec.General.Data;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Client.StandardControls;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationDirectoryExVTI
{
    /// <summary>
    /// The two attributes mark this class and its Register method as container registration info of
    /// the kind Reg_DocMgmtClient evaluates for the assembly. Register passes FORM_ID to
    /// RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class ListVTI : ViewTypeInfo<NoData>
    {
        #region Constants

        /// <summary>
        /// One constant serves both the registration and the forms lookup in the constructor, so
        /// the two cannot drift apart.
        /// </summary>
        const string FORM_ID = "12200";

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
        /// forms[FORM_ID] is read on every construction. WindowSizesDb.EntityList sets the window
        /// size, and each construction creates new message objects.
        /// </summary>
        public ListVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    WindowSizesDb.EntityList,
                                    "NavStorageLocationDirectory_ExclusionList",
                                    new CmdNav_StorageLocationDirectory_ExclusionList_Name(),
                                    new CmdNav_StorageLocationDirectory_ExclusionList_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectory_ExclusionList_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Ausschlüsse"), UserMessageInfoEn("Exclusions")]
        public sealed class CmdNav_StorageLocationDirectory_ExclusionList_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectory_ExclusionList_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationDirectory_ExclusionList_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet die List aller Ausschlüsse von Dateien oder Verzeichnissen"), UserMessageInfoEn("Opens the list of all exclusions of files or directories")]
        public sealed class CmdNav_StorageLocationDirectory_ExclusionList_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationDirectory_ExclusionList_Description() : base() { }
        }

        #endregion
    }
}
