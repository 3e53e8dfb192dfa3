/*
 * Defines the command descriptors for storage locations, which the German texts call search
 * folders: create, delete, final delete, evaluate, undelete and update. Each class derives from
 * CommandInfo. A static Register method passes the class and its command identifier to the general
 * helper, and the constructor looks up its permission group by key and hands it to the base with
 * localized name and description messages. Create, delete and update read the DocMgmtAdmin group,
 * while final delete, evaluate and undelete read DocMgmtCreate. The class names repeat those in
 * other namespaces and are kept apart only by namespace and identifier.
 */
using System;
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.General.UAC.Commands.StorageLocationCI
{
    /// <summary>
    /// Descriptor for creating a storage location. It sits in a different namespace from the
    /// person-organization CreateCI, so the two same-named classes do not clash.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class CreateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Admin group key, shared with DeleteCI and UpdateCI in this file.
        /// </summary>
        private const string GROUP_ID = "DocMgmtAdmin";
        /// <summary>
        /// This identifier must stay unique among the six registered from this file, and all six
        /// are currently distinct.
        /// </summary>
        public const string CMD_ID = "10202";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Registers this CreateCI under its own CMD_ID.
        /// </summary>
        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Passes the admin group, the identifier and the create messages to the base.
        /// </summary>
        public CreateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_STORLOC_NEW_Name(),
                  new CmdInfo_STORLOC_NEW_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// The German name says search folder while the English one says storage location. Both
        /// belong to the same message class.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner anlegen")]
        [UserMessageInfoEn("Storage location create")]
        public sealed class CmdInfo_STORLOC_NEW_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Legt einen neuen Suchordner an")]
        [UserMessageInfoEn("Create a new storage location")]
        public sealed class CmdInfo_STORLOC_NEW_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for the ordinary delete of a storage location, which the undelete command can
    /// reverse.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class DeleteCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Uses the admin group, whereas the final delete below reads the DocMgmtCreate group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtAdmin";
        public const string CMD_ID = "10203";

        #endregion Constants
        

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Same construction as CreateCI, using the delete messages.
        /// </summary>
        public DeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_STORLOC_DELETE_Name(),
                  new CmdInfo_STORLOC_DELETE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Suchordner löschen")]
        [UserMessageInfoEn("Storage location delete")]
        public sealed class CmdInfo_STORLOC_DELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht einen bestehenden Suchordner")]
        [UserMessageInfoEn("Deletes an existing storage location")]
        public sealed class CmdInfo_STORLOC_DELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for deleting a storage location irrevocably.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class DeleteFinalCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// This reads DocMgmtCreate, not the admin group that the ordinary delete uses. Changing
        /// the key moves the final delete into a different permission group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This identifier belongs to the final delete, separate from the ordinary delete's
        /// identifier.
        /// </summary>
        public const string CMD_ID = "10220";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
        }

        #endregion Methods
        
        #region Constructors

        /// <summary>
        /// Builds the descriptor from the create group and the DEL-prefixed messages.
        /// </summary>
        public DeleteFinalCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_DEL_STORLOC_DELETE_Name(),
                  new CmdInfo_DEL_STORLOC_DELETE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Suchordner endgültig löschen")]
        [UserMessageInfoEn("Storage location delete (final)")]
        public sealed class CmdInfo_DEL_STORLOC_DELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht den Suchordner endgültig")]
        [UserMessageInfoEn("Deletes the storage location irrevocably")]
        public sealed class CmdInfo_DEL_STORLOC_DELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for evaluating the data of a storage location. It is the only evaluate command in
    /// these files.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class EvaluateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Evaluate shares the create group with the final delete and the undelete.
        /// </summary>
        private const string GROUP_ID = "DocMgmtCreate";
        public const string CMD_ID = "10210";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<EvaluateCI>(c, CMD_ID);
        }

        #endregion Methods
        #region Constructors

        /// <summary>
        /// Hands the create group, the identifier and the evaluate messages to the base.
        /// </summary>
        public EvaluateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_STORLOC_EVAL_Name(),
                  new CmdInfo_STORLOC_EVAL_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Suchordner auswerten")]
        [UserMessageInfoEn("Storage location evaluate")]
        public sealed class CmdInfo_STORLOC_EVAL_Name : UserMessage { }

        /// <summary>
        /// The English description is displayed exactly as written in the attribute.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Werte die Daten zu einem Suchordner aus")]
        [UserMessageInfoEn("Evalues the data for a storage location")]
        public sealed class CmdInfo_STORLOC_EVAL_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for restoring a deleted storage location.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class UndeleteCI : CommandInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtCreate";
        public const string CMD_ID = "10221";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<UndeleteCI>(c, CMD_ID);
        }

        #endregion Methods
        #region Constructors

        /// <summary>
        /// Same construction pattern, using the undelete messages.
        /// </summary>
        public UndeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_DEL_STORLOC_UNDELETE_Name(),
                  new CmdInfo_DEL_STORLOC_UNDELETE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Suchordner wiederherstellen")]
        [UserMessageInfoEn("Recreate storage location")]
        public sealed class CmdInfo_DEL_STORLOC_UNDELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Stellt den gelöschten Suchordner wieder her")]
        [UserMessageInfoEn("Recreates the deleted storage location")]
        public sealed class CmdInfo_DEL_STORLOC_UNDELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for changing a storage location's properties, governed by the admin group.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class UpdateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Same admin key as create and delete, and unlike the person-organization update, which
        /// reads DocMgmtUpdate.
        /// </summary>
        private const string GROUP_ID = "DocMgmtAdmin";
        public const string CMD_ID = "10201";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Passes the admin group and the update messages to the base.
        /// </summary>
        public UpdateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_STORLOC_UPDATE_Name(),
                  new CmdInfo_STORLOC_UPDATE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Suchordner ändern")]
        [UserMessageInfoEn("Storage location update")]
        public sealed class CmdInfo_STORLOC_UPDATE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Ändert die Eigenschaften eines Suchordners")]
        [UserMessageInfoEn("Changes the properties of a storage location")]
        public sealed class CmdInfo_STORLOC_UPDATE_Description : UserMessage { }

        #endregion UserMessages
    }
}
