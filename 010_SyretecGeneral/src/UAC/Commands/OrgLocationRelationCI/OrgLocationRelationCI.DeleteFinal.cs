/*
 * Declares the access-control entry for irrevocably deleting an organization–location relation
 * type, with its own ID distinct from the ordinary delete. The container calls Register to file
 * the class under CMD_ID. The constructor fetches the group from the injected lookup and gives
 * CommandInfo the ID plus a localized name and description.
 */
namespace Syretec.General.UAC.Commands.OrgLocationRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgLocationRelationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteFinalCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This ID differs from the plain delete ID, so final deletion registers as its own
        /// command.
        /// </summary>
        public const string CMD_ID = "10820";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
        }

        /// <summary>
        /// Fresh message instances are created for each constructed entry and passed straight to
        /// the CommandInfo base.
        /// </summary>
        public DeleteFinalCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_ORGLOCREL_DELETE_Name(),
            new CmdInfo_DEL_ORGLOCREL_DELETE_Description())
        {
        }

        /// <summary>
        /// The name carries no fields, only its localized attribute texts, and it is marked for
        /// .NET serialization.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung endgültig löschen")]
        [UserMessageInfoEn("Organization location relation delete (final)")]
        public sealed class CmdInfo_DEL_ORGLOCREL_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Ort endgültig")]
        [UserMessageInfoEn("Deletes an existing type of relation between an organization and a location irrevocably")]
        public sealed class CmdInfo_DEL_ORGLOCREL_DELETE_Description : UserMessage { }
    }
}
