/*
 * Declares the access-control entry for restoring a deleted person–communication channel relation
 * type. Container registration runs through Register under CMD_ID. When the entry is constructed,
 * the group is read from the injected lookup by GROUP_ID, and CommandInfo receives that group, the
 * ID and two messages holding German and English texts.
 */
namespace Syretec.General.UAC.Commands.PersonChannelRelationCI
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.PersonChannelRelationCC;

    [ContainerRegistrationInfoClass]
    internal class UndeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// Register and the base constructor share this public const. Assemblies that reference it
        /// embed the value at compile time, so they must be rebuilt after a change.
        /// </summary>
        public const string CMD_ID = "10921";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<UndeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// The group is resolved by key here. The name and description objects are created inside
        /// the base call.
        /// </summary>
        public UndeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_PERCOMREL_UNDELETE_Name(),
            new CmdInfo_DEL_PERCOMREL_UNDELETE_Description())
        {
        }

        /// <summary>
        /// The System using directive allows the short Serializable attribute. The message is empty
        /// apart from its localized texts.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Person communication channel relation recreate")]
        public sealed class CmdInfo_DEL_PERCOMREL_UNDELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Art von Beziehung zwischen Person und Kommunikationsweg wieder her")]
        [UserMessageInfoEn("Recreates a deleted type of relation between a person and a communication channel")]
        public sealed class CmdInfo_DEL_PERCOMREL_UNDELETE_Description : UserMessage { }
    }
}
