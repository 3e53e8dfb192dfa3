/*
 * Declares the access-control entry for deleting an organization–location relation type. Register,
 * invoked through the container attributes, files the class under CMD_ID. The constructor resolves
 * the group by key and hands CommandInfo the ID, a name and a description.
 */
namespace Syretec.General.UAC.Commands.OrgLocationRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgLocationRelationCC;

    [ContainerRegistrationInfoClass]
    internal class DeleteCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This one string serves as both the registration key and the identifier given to
        /// CommandInfo. Changing it changes both.
        /// </summary>
        public const string CMD_ID = "10803";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<DeleteCI>(c, CMD_ID);
        }

        /// <summary>
        /// The group lookup happens only here and not in Register. The group key therefore matters
        /// only when an entry is constructed.
        /// </summary>
        public DeleteCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGLOCREL_DELETE_Name(),
            new CmdInfo_ORGLOCREL_DELETE_Description())
        {
        }

        /// <summary>
        /// Both nested message types are sealed, empty UserMessage subclasses. They are defined
        /// solely by their German and English attribute texts.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung löschen")]
        [UserMessageInfoEn("Delete organization location relation")]
        public sealed class CmdInfo_ORGLOCREL_DELETE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Löscht eine bestehende Art von Beziehung zwischen Organisation und Ort")]
        [UserMessageInfoEn("Deletes an existing type of relation between an organization and a location")]
        public sealed class CmdInfo_ORGLOCREL_DELETE_Description : UserMessage { }
    }
}
