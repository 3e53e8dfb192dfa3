/*
 * Declares the access-control entry for restoring a deleted organization–communication channel
 * relation type. Container registration runs through Register under CMD_ID. At construction, the
 * entry's group is taken from the injected lookup, and CommandInfo receives that group, the ID,
 * and two messages holding German and English texts.
 */
namespace Syretec.General.UAC.Commands.OrgChannelRelationCI
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgChannelRelationCC;

    [ContainerRegistrationInfoClass]
    internal class UndeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// Register and the base constructor share this value. As a public const, it is fixed into
        /// the callers' compiled code.
        /// </summary>
        public const string CMD_ID = "10721";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<UndeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// The group comes from groups by the GROUP_ID key. The name and description objects are
        /// new instances built inside this call.
        /// </summary>
        public UndeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_ORGCOMREL_UNDELETE_Name(),
            new CmdInfo_DEL_ORGCOMREL_UNDELETE_Description())
        {
        }

        /// <summary>
        /// The System using directive lets the attribute be written as plain Serializable. The
        /// message itself is empty apart from its localized texts.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Organisation communication channel relation recreate")]
        public sealed class CmdInfo_DEL_ORGCOMREL_UNDELETE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Art von Beziehung zwischen Organisation und Kommunikationsweg wieder her")]
        [UserMessageInfoEn("Recreates a deleted type of relation between an organization and a communication channel")]
        public sealed class CmdInfo_DEL_ORGCOMREL_UNDELETE_Description : UserMessage { }
    }
}
