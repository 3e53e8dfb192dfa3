/*
 * Declares the access-control entry for creating an organization–communication channel relation
 * type. The container finds the class through its attributes and calls Register, which files it
 * under CMD_ID. When the entry is built, the constructor takes its group from the injected lookup
 * and passes that same ID, a localized name and a localized description to CommandInfo.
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
    internal class CreateCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// Register and the base constructor both use this value, so one edit changes both. As a
        /// public const it is compiled into any assembly that reads it, so those assemblies must be
        /// rebuilt after a change.
        /// </summary>
        public const string CMD_ID = "10702";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
        }

        public CreateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGCOMREL_NEW_Name(),
            new CmdInfo_ORGCOMREL_NEW_Description())
        {
        }

        /// <summary>
        /// The name carries no data of its own, only the German and English texts on its
        /// attributes. [Serializable] lets .NET serialization carry an instance.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung anlegen")]
        [UserMessageInfoEn("Organization communication channel relation create")]
        public sealed class CmdInfo_ORGCOMREL_NEW_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Organisation und Kommunikationsweg an")]
        [UserMessageInfoEn("Creates a new type of relation between an organization and a communication channel")]
        public sealed class CmdInfo_ORGCOMREL_NEW_Description : UserMessage { }
    }
}
