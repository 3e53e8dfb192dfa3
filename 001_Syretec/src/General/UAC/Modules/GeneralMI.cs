/*
 * Defines the "General" module, the root that both groups shown attach to by MODULE_ID. Its
 * constructor takes no arguments, so it can be built before any dictionary exists. Register gives
 * the type and its id to the container helper. Name and description are empty message types whose
 * German and English text sits in attributes.
 */
using System;
using Syretec.General.Messages;
using Syretec.Composition;

namespace Syretec.General.UAC.Modules
{
    /// <summary>
    ///  Module "General"
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class GeneralMI : UACModuleInfo
    {
        /// <summary>
        /// ModuleInfoDict keys modules by this string with the default, case-sensitive comparer.
        /// </summary>
        public const string MODULE_ID = "General";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterModuleInfo<GeneralMI>(c, MODULE_ID);

        public GeneralMI()
            : base(
                id: MODULE_ID,
                name: new GeneralMI_Name(),
                description: new GeneralMI_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Allgemein")]
        [UserMessageInfoEn("General")]
        public sealed class GeneralMI_Name : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Allgemeine Berechtigungen")]
        [UserMessageInfoEn("General acess rights")]
        public sealed class GeneralMI_Description : UserMessage
        {
        }
    }
}
