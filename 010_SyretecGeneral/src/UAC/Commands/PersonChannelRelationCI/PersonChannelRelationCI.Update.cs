/*
 * Declares the access-control entry for changing the properties of a person–communication channel
 * relation type. The container locates the class by attribute, and Register files it under CMD_ID.
 * The constructor resolves the group from the injected lookup and then passes the ID and the
 * localized name and description to CommandInfo.
 */
namespace Syretec.General.UAC.Commands.PersonChannelRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.PersonChannelRelationCC;

    [ContainerRegistrationInfoClass]
    internal class UpdateCI : CommandInfo
    {
        /// <summary>
        /// The restore entry for this relation uses DocMgmtCreate. Update is placed in the
        /// DocMgmtUpdate group instead.
        /// </summary>
        const string GROUP_ID = "DocMgmtUpdate";
        /// <summary>
        /// One value drives both the container registration and CommandInfo. As a public const, it
        /// is fixed into the compiled code of its readers.
        /// </summary>
        public const string CMD_ID = "10901";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
        }

        public UpdateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_PERCOMREL_UPDATE_Name(),
            new CmdInfo_PERCOMREL_UPDATE_Description())
        {
        }

        /// <summary>
        /// The name holds only German and English attribute texts and can travel through .NET
        /// serialization.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehung ändern")]
        [UserMessageInfoEn("Person communication channel relation update")]
        public sealed class CmdInfo_PERCOMREL_UPDATE_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Ändert die Eigenschaften einer Art von Beziehung zwischen Person und Kommunikationsweg")]
        [UserMessageInfoEn("Changes the properties of a type of relation between a person and a communication channel")]
        public sealed class CmdInfo_PERCOMREL_UPDATE_Description : UserMessage { }
    }
}
