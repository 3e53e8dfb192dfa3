/*
 * Describes a dialog for changing the storage location as an EntityViewTypeInfo bound to
 * StorageLocation.ENTITY_NAME and registers it under its form id. The constructor combines the
 * form info for that id with the standard window size, the navigation key
 * NavStorageLocationOrphan, and the nested German and English name and description messages.
 */
using Syretec.Client.Controls;
using Syretec.Composition;
using Syretec.General.UAC;
using System;
using Syretec.Client.View;
using Syretec.Database.Entities;
using Syretec.General.Messages;

namespace Syretec.Client.ViewTypeInfo.StorageLocationVTI
{
    /// <summary>
    /// Marked for attribute-driven registration. Register forwards this class and FORM_ID to
    /// RegisterViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass()]
    class OrphanVTI : EntityViewTypeInfo
    {
        #region Constants

        /// <summary>
        /// Read by both Register and the constructor's lookup, so one edit moves both.
        /// </summary>
        const string FORM_ID = "10206";

        #endregion

        #region Registration

        /// <summary>
        /// which must be a public function in a non-public class
        /// </summary>
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationClientHelper.RegisterViewTypeInfo<OrphanVTI>(c, FORM_ID);

        #endregion

        #region Constructor

        /// <summary>
        /// Takes WindowSizes.Standard. Unlike the other message classes in these views, its two
        /// nested message classes are not sealed, so they can be derived from.
        /// </summary>
        public OrphanVTI(IFormInfoDict forms) : base(
                                    forms[FORM_ID],
                                    StorageLocation.ENTITY_NAME,
                                    WindowSizes.Standard,
                                    "NavStorageLocationOrphan",
                                    new CmdNav_StorageLocationOrphan_Name(),
                                    new CmdNav_StorageLocationOrphan_Description()
                                    )
        {
        }

        #endregion


        #region Public Methods

        #endregion

        #region UserMessages

        /// <summary>
        /// UserMessage CmdNav_StorageLocationOrphan_Name
        /// </summary>
        [Serializable, UserMessageInfoDe("Suchordner ändern"), UserMessageInfoEn("Change storage location")]
        public class CmdNav_StorageLocationOrphan_Name : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationOrphan_Name() : base() { }
        }

        /// <summary>
        /// UserMessage CmdNav_StorageLocationOrphan_Description
        /// </summary>
        [Serializable, UserMessageInfoDe("Öffnet den Dialog zum Ändern des Suchordners"), UserMessageInfoEn("Opens the dialog to change the storage lcoation")]
        public class CmdNav_StorageLocationOrphan_Description : UserMessage
        {

            /// <summary>
            /// Ctor
            /// </summary>
            /// <remarks>No remarks</remarks>
            public CmdNav_StorageLocationOrphan_Description() : base() { }
        }

        #endregion
    }
}
