/*
 * Defines five command descriptors for relations between persons and organizations: create,
 * delete, final delete, undelete and update. Every class derives from CommandInfo and follows the
 * same pattern. A static Register method hands the class and its command identifier to the general
 * registration helper. The constructor looks up its permission group in the supplied group
 * dictionary and passes that group to the base, together with the identifier and a pair of
 * localized name and description messages. The nested message classes have empty bodies, so their
 * German and English texts exist only in their attributes.
 */
using System;
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.General.UAC.Commands.PersonOrgRelationCI
{
    /// <summary>
    /// Descriptor for the command that creates a person-organization relation type. The attribute
    /// marks the class as one that carries container registration info.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class CreateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// This is the key the constructor uses to read the permission group from
        /// IUACGroupInfoDict. Create, delete, final delete and undelete in this file all share this
        /// key, and only UpdateCI uses a different group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This identifier is public so other code can refer to the command. It serves both as the
        /// registration key in Register and as the identifier passed to the base constructor. The
        /// five identifiers in this file are all distinct.
        /// </summary>
        public const string CMD_ID = "11102";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Registers CreateCI under CMD_ID through the general helper. The attribute marks this as
        /// the class's registration method.
        /// </summary>
        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // The type argument and CMD_ID must name the same class and constant. A copied line
            // left with another class's type would register the wrong descriptor under this
            // identifier.
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Resolves the group stored under GROUP_ID and hands it to the base along with the
        /// identifier and new name and description message objects. The body is empty because
        /// everything goes to the base constructor.
        /// </summary>
        public CreateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_PERORGREL_NEW_Name(),
                  new CmdInfo_PERORGREL_NEW_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// Display name of the command. The class has no members and gets its German and English
        /// text from the two attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehung anlegen")]
        [UserMessageInfoEn("Person organization relation create")]
        public sealed class CmdInfo_PERORGREL_NEW_Name : UserMessage { }

        /// <summary>
        /// Longer description of the command, shown next to the name, localized the same way.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Person und Organisation an")]
        [UserMessageInfoEn("Creates a new type of relation between a person and an organization")]
        public sealed class CmdInfo_PERORGREL_NEW_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for the ordinary delete of a relation type. Its description does not call the
    /// deletion irrevocable, and UndeleteCI below is its counterpart.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class DeleteCI : CommandInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This identifier differs from the create and final delete identifiers. Each class needs
        /// its own, since all of them register through the same helper.
        /// </summary>
        public const string CMD_ID = "11103";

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
        /// Same construction as CreateCI, using the delete name and description messages.
        /// </summary>
        public DeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_PERORGREL_DELETE_Name(),
                  new CmdInfo_PERORGREL_DELETE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehung löschen")]
        [UserMessageInfoEn("Person organization relation delete")]
        public sealed class CmdInfo_PERORGREL_DELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Organisation")]
        [UserMessageInfoEn("Deletes an existing type of relation between a person and a organisation")]
        public sealed class CmdInfo_PERORGREL_DELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for the irrevocable delete. Here the constructor comes before Register, which
    /// changes nothing because member order has no effect.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class DeleteFinalCI : CommandInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This identifier belongs to the final delete. The ordinary delete uses a separate one.
        /// </summary>
        public const string CMD_ID = "11120";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Uses the DEL-prefixed message classes nested in this descriptor.
        /// </summary>
        public DeleteFinalCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_DEL_PERORGREL_DELETE_Name(),
                  new CmdInfo_DEL_PERORGREL_DELETE_Description())
        {
        }

        #endregion Constructors

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
        }

        #endregion Methods

        #region UserMessages

        /// <summary>
        /// Display name of the final delete. The English attribute text is shown exactly as
        /// written.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehung endgültig löschen")]
        [UserMessageInfoEn("Person organization relation delete (fina)")]
        public sealed class CmdInfo_DEL_PERORGREL_DELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Person und Organisation endgültig")]
        [UserMessageInfoEn("Deletes an existing type of relation between a person and a organization irrevocably")]
        public sealed class CmdInfo_DEL_PERORGREL_DELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for restoring a deleted relation type. It reads its permission group under the
    /// same key as the create and delete commands.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class UndeleteCI : CommandInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtCreate";
        public const string CMD_ID = "11121";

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
        /// Builds the descriptor from the shared create group and the undelete messages.
        /// </summary>
        public UndeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_DEL_PERORGREL_UNDELETE_Name(),
                  new CmdInfo_DEL_PERORGREL_UNDELETE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Person organization relation recreate")]
        public sealed class CmdInfo_DEL_PERORGREL_UNDELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Art von Beziehung zwischen Person und Organisation wieder her")]
        [UserMessageInfoEn("Recreates a deleted type of relation between a person and a organization")]
        public sealed class CmdInfo_DEL_PERORGREL_UNDELETE_Description : UserMessage { }

        #endregion UserMessages
    }

    /// <summary>
    /// Descriptor for changing the properties of a relation type. It is the only class in this file
    /// that reads the DocMgmtUpdate group.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class UpdateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Differs from the DocMgmtCreate key used by the other four classes, so access to update
        /// is governed by a separate group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtUpdate";
        public const string CMD_ID = "11101";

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
        /// Same construction as the other descriptors, using the update group and update messages.
        /// </summary>
        public UpdateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_PERORGREL_UPDATE_Name(),
                  new CmdInfo_PERORGREL_UPDATE_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehung ändern")]
        [UserMessageInfoEn("Person organization relation update")]
        public sealed class CmdInfo_PERORGREL_UPDATE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Ändert die Eigenschaften einer Beziehung zwischen Person und Organisation")]
        [UserMessageInfoEn("Changes the properties of a type of relation between a person and a organization")]
        public sealed class CmdInfo_PERORGREL_UPDATE_Description : UserMessage { }

        #endregion UserMessages
    }
}
