/*
 * Declares the access-control entry for restoring a deleted organization–location relation type.
 * Container registration goes through Register under CMD_ID. On construction, the group is taken
 * from the injected lookup by GROUP_ID, and CommandInfo receives that group, the ID and two
 * messages with German and English texts.
 */
namespace Syretec.General.UAC.Commands.OrgLocationRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgLocationRelationCC;

    [ContainerRegistrationInfoClass]
    internal class UndeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// The same public const is used for registration and for the base call. Referencing
        /// assemblies compile its value in.
        /// </summary>
        public const string CMD_ID = "10821";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<UndeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// The group is resolved by key here. The name and description objects are built inside
        /// this call.
        /// </summary>
        public UndeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_ORGLOCREL_UNDELETE_Name(),
            new CmdInfo_DEL_ORGLOCREL_UNDELETE_Description())
        {
        }

        /// <summary>
        /// The message type is sealed and empty. It exists only to carry the attribute texts, and
        /// it is serializable.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung wiederherstellen")]
        [UserMessageInfoEn("Organization location relation recreate")]
        public sealed class CmdInfo_DEL_ORGLOCREL_UNDELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Stellt eine gelöschte Art von Beziehung zwischen Organisation und Ort wieder her")]
        [UserMessageInfoEn("Recreates a deleted type of relation between an organization and a location")]
        public sealed class CmdInfo_DEL_ORGLOCREL_UNDELETE_Description : UserMessage { }
    }
}
