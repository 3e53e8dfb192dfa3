/*
 * Defines the "Base" group under the "General" module, with a German and English name and
 * description held in attributes of empty nested types. The constructor needs the module
 * dictionary, so GeneralMI must be resolvable first. Each of the three forms shown looks this
 * group up by GROUP_ID.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Modules;
using Syretec.Composition;

namespace Syretec.General.UAC.Groups
{
    /// <summary>
    ///  Module "General", Group "Base"
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class BaseGI : UACGroupInfo
    {
        private const string MODULE_ID = GeneralMI.MODULE_ID;
        /// <summary>
        /// GroupInfoDict keys groups with ToDictionary and the default string comparer, so this id
        /// is case-sensitive and must not repeat among groups.
        /// </summary>
        public const string GROUP_ID = "Base";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterGroupInfo<BaseGI>(c, GROUP_ID);

        public BaseGI(IUACModuleInfoDict moduleDict)
            : base(
                module: moduleDict[MODULE_ID],
                id: GROUP_ID,
                name: new BaseGI_Name(),
                description: new BaseGI_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Basis")]
        [UserMessageInfoEn("Base")]
        public class BaseGI_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Basisbrechtigungen")]
        [UserMessageInfoEn("Basic user rights")]
        public class BaseGI_Description : UserMessage { }
    }
}
