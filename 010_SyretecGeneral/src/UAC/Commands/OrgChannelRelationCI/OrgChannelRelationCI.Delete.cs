/*
 * Declares the access-control entry for deleting an organization–communication channel relation
 * type. Register is found through the container attributes and files this class under CMD_ID. The
 * constructor resolves the group from the injected lookup and then hands the ID, a name and a
 * description to CommandInfo.
 */
namespace Syretec.General.UAC.Commands.OrgChannelRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgChannelRelationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This same string reaches both the container registration and the CommandInfo base, which
        /// keeps the two views of the command matched.
        /// </summary>
        public const string CMD_ID = "10703";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// The group is read by key only here. Register never touches groups, so a renamed GROUP_ID
        /// shows up only when the entry is constructed.
        /// </summary>
        public DeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGCOMREL_DELETE_Name(),
            new CmdInfo_ORGCOMREL_DELETE_Description())
        {
        }

        /// <summary>
        /// Both nested messages are sealed, empty UserMessage subclasses. All their content is the
        /// German and English text on their attributes.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung löschen")]
        [UserMessageInfoEn("Organization communication channel relation delete")]
        public sealed class CmdInfo_ORGCOMREL_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Deletes an existing type of relation between an organization and a communication channel")]
        public sealed class CmdInfo_ORGCOMREL_DELETE_Description : UserMessage { }
    }
}
