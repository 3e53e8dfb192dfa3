/*
 * Declares the access-control entry for creating an organization–location relation type. The
 * container discovers the class through its attributes. Register files it under CMD_ID, and when
 * it is built, the constructor takes the group from the injected lookup and forwards the ID with a
 * localized name and description to CommandInfo.
 */
namespace Syretec.General.UAC.Commands.OrgLocationRelationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrgLocationRelationCC;

    [ContainerRegistrationInfoClass]
    internal class CreateCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// Both Register and the base call read this value, so registration and command info cannot
        /// drift apart. It is a public const baked into referencing assemblies.
        /// </summary>
        public const string CMD_ID = "10802";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
        }

        public CreateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGLOCREL_NEW_Name(),
            new CmdInfo_ORGLOCREL_NEW_Description())
        {
        }

        /// <summary>
        /// The name is an empty sealed message whose texts live only in the German and English
        /// attributes.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung anlegen")]
        [UserMessageInfoEn("Organization location relation create")]
        public sealed class CmdInfo_ORGLOCREL_NEW_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Legt eine neue Art von Beziehung zwischen Organisation und Ort an")]
        [UserMessageInfoEn("Creates a new type of relation between an organization and a location")]
        public sealed class CmdInfo_ORGLOCREL_NEW_Description : UserMessage { }
    }
}
