/*
 * Declares the access-control entry for irrevocably deleting an organization, with an ID of its
 * own apart from the ordinary delete. The container calls Register to file the class under CMD_ID.
 * The constructor fetches the group and gives CommandInfo the ID plus a localized name and
 * description.
 */
namespace Syretec.General.UAC.Commands.OrganizationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrganizationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteFinalCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This ID differs from the plain delete ID, so final deletion is registered as a separate
        /// command.
        /// </summary>
        public const string CMD_ID = "11220";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
        }

        /// <summary>
        /// New message instances are created for every constructed entry and handed directly to the
        /// base constructor.
        /// </summary>
        public DeleteFinalCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_ORGANIZATION_DELETE_Name(),
            new CmdInfo_DEL_ORGANIZATION_DELETE_Description())
        {
        }

        /// <summary>
        /// The name has no fields, only German and English attribute texts, and it is marked for
        /// .NET serialization.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation endgültig löschen")]
        [UserMessageInfoEn("Organization delete (final)")]
        public sealed class CmdInfo_DEL_ORGANIZATION_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht die Organisation endgültig")]
        [UserMessageInfoEn("Deletes the organization irrevocably")]
        public sealed class CmdInfo_DEL_ORGANIZATION_DELETE_Description : UserMessage { }
    }
}
