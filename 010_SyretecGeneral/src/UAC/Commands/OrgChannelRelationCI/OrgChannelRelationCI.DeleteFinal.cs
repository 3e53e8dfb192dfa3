/*
 * Declares the access-control entry for irrevocably deleting an organization–communication channel
 * relation type. It uses its own ID, apart from the ordinary delete. The container calls Register,
 * which files the class under CMD_ID. The constructor then looks up its group and gives
 * CommandInfo the ID together with a localized name and description.
 */
namespace Syretec.General.UAC.Commands.OrgChannelRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgChannelRelationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteFinalCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This ID differs from the plain delete command's ID, so final deletion is registered as a
        /// separate command with separate texts.
        /// </summary>
        public const string CMD_ID = "10720";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteFinalCI>(c, CMD_ID);
        }

        /// <summary>
        /// The message classes here carry a DEL_ prefix in their names. They are still nested in
        /// this class and are created fresh for each constructed entry.
        /// </summary>
        public DeleteFinalCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_DEL_ORGCOMREL_DELETE_Name(),
            new CmdInfo_DEL_ORGCOMREL_DELETE_Description())
        {
        }

        /// <summary>
        /// The name is defined only by its attribute texts. Serializable marks instances as usable
        /// by .NET serialization.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung endgültig löschen")]
        [UserMessageInfoEn("Organisation communication channel relation delete (final)")]
        public sealed class CmdInfo_DEL_ORGCOMREL_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht eine Art von Beziehung zwischen Organisation und Kommunikationsweg endgültig")]
        [UserMessageInfoEn("Deletes a type of relation between an organization and a communication channel irrevocably")]
        public sealed class CmdInfo_DEL_ORGCOMREL_DELETE_Description : UserMessage { }
    }
}
