/*
 * Declares the access-control entry for deleting an existing organization. Register, found through
 * the container attributes, files the class under CMD_ID. The constructor resolves the group by
 * key and hands CommandInfo the ID, a name and a description.
 */
namespace Syretec.General.UAC.Commands.OrganizationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrganizationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This single string is both the registration key and the identifier given to CommandInfo.
        /// </summary>
        public const string CMD_ID = "11203";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// Groups are consulted only during construction, never in Register, so the group key
        /// matters only when an entry is built.
        /// </summary>
        public DeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGANIZATION_DELETE_Name(),
            new CmdInfo_ORGANIZATION_DELETE_Description())
        {
        }

        /// <summary>
        /// Both nested messages are empty sealed UserMessage subclasses. They carry only their
        /// localized attribute texts.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation löschen")]
        [UserMessageInfoEn("Organization delete")]
        public sealed class CmdInfo_ORGANIZATION_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Organisation")]
        [UserMessageInfoEn("Deletes an existing organization")]
        public sealed class CmdInfo_ORGANIZATION_DELETE_Description : UserMessage { }
    }
}
