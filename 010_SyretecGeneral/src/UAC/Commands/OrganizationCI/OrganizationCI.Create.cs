/*
 * Declares the access-control entry for creating an organization. The container finds the class
 * through its attributes and calls Register, which files it under CMD_ID. The constructor later
 * takes the group from the injected lookup and passes the ID with a localized name and description
 * to CommandInfo.
 */
namespace Syretec.General.UAC.Commands.OrganizationCI
{
    using Syretec.Composition;
    using Syretec.General.Base.Security;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC.CommandCapsules.OrganizationCC;

    [ContainerRegistrationInfoClass]
    internal class CreateCI : CommandInfo
    {
        const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// Register and the base call both read this value, so a change moves both together. Being
        /// a public const, it is compiled into referencing assemblies.
        /// </summary>
        public const string CMD_ID = "11202";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterCommandInfo<CreateCI>(c, CMD_ID);
        }

        public CreateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID], CMD_ID,
            new CmdInfo_ORGANIZATION_NEW_Name(),
            new CmdInfo_ORGANIZATION_NEW_Description())
        {
        }

        /// <summary>
        /// The name is a sealed, empty message defined only by its German and English attribute
        /// texts.
        /// </summary>
        [System.Serializable]
        [UserMessageInfoDe("Organisation anlegen")]
        [UserMessageInfoEn("Organization create")]
        public sealed class CmdInfo_ORGANIZATION_NEW_Name : UserMessage { }

        [System.Serializable]
        [UserMessageInfoDe("Legt eine neue Organisation an")]
        [UserMessageInfoEn("Creates a new organization")]
        public sealed class CmdInfo_ORGANIZATION_NEW_Description : UserMessage { }
    }
}
