/*
 * Declares the access-control entry for changing the properties of an organization–communication
 * channel relation type. The container locates the class by attribute, and Register files it under
 * CMD_ID. The constructor resolves the group, then passes the ID and the localized name and
 * description to CommandInfo.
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
    internal class UpdateCI : CommandInfo
    {
        /// <summary>
        /// The create, delete, final delete and restore entries for this relation use
        /// DocMgmtCreate. Update is placed in a separate group.
        /// </summary>
        const string GROUP_ID = "DocMgmtUpdate";
        /// <summary>
        /// The same string is used for registration and for CommandInfo. Other assemblies
        /// referencing this public const embed its value at compile time.
        /// </summary>
        public const string CMD_ID = "10701";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
        }

        public UpdateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGCOMREL_UPDATE_Name(),
            new CmdInfo_ORGCOMREL_UPDATE_Description())
        {
        }

        /// <summary>
        /// The name holds only the German and English attribute texts, and it is serializable
        /// through .NET serialization.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung ändern")]
        [UserMessageInfoEn("Organisation communication channel relation update")]
        public sealed class CmdInfo_ORGCOMREL_UPDATE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Ändert die Eigenschaften einer Art von Beziehung zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Changes the properties of a type of relation between an organization and a communication channel")]
        public sealed class CmdInfo_ORGCOMREL_UPDATE_Description : UserMessage { }
    }
}
