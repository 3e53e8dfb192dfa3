/*
 * Defines the "Connection" group under the "General" module; its description speaks of rights to
 * connect to the server. Register gives the type and id to the container helper. The constructor
 * takes the module dictionary and looks up GeneralMI's id there. Its German and English texts sit
 * in attributes of two empty nested types.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Modules;
using Syretec.Composition;

namespace Syretec.General.UAC.Groups
{
    /// <summary>
    ///  Module "General", Group "Connection"
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class ConnectionGI : UACGroupInfo
    {
        /// <summary>
        /// Must be unique among group ids, because GroupInfoDict throws ArgumentException on a
        /// repeated key while building its dictionary.
        /// </summary>
        public const string GROUP_ID = "Connection";
        private const string MODULE_ID = GeneralMI.MODULE_ID;

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterGroupInfo<ConnectionGI>(c, GROUP_ID);

        /// <summary>
        /// Fails with the dictionary's lookup exception if "General" is not among the registered
        /// modules.
        /// </summary>
        public ConnectionGI(IUACModuleInfoDict moduleDict)
            : base(
                module: moduleDict[MODULE_ID],
                id: GROUP_ID,
                name: new ConnectionGI_Name(),
                description: new ConnectionGI_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Verbindung")]
        [UserMessageInfoEn("Connection")]
        public sealed class ConnectionGI_Name : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Berechtigung für Verbindung zum Server")]
        [UserMessageInfoEn("Acess rights for connection to server")]
        public sealed class ConnectionGI_Description : UserMessage
        {
        }
    }
}
