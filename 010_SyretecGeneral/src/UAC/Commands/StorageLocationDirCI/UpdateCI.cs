/*
 * Defines the single descriptor for the command that changes a storage directory's properties.
 * Register hands the class and its identifier to the general helper. The constructor looks up the
 * DocMgmtUpdate group and passes it to the base with localized name and description messages,
 * whose texts come only from the attributes on the empty nested classes.
 */
using System;
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.General.UAC.Commands.StorageLocationDirCI
{
    [Composition.ContainerRegistrationInfoClass]
    internal class UpdateCI : CommandInfo
    {
        #region Constants

        /// <summary>
        /// Uses the update group, like the person-organization update command.
        /// </summary>
        private const string GROUP_ID = "DocMgmtUpdate";
        public const string CMD_ID = "12001";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// The constructor is placed before Register, which has no effect on behaviour.
        /// </summary>
        public UpdateCI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  CMD_ID,
                  new CmdInfo_STORLOCDIR_UPDATE_Name(),
                  new CmdInfo_STORLOCDIR_UPDATE_Description())
        {
        }

        #endregion Constructors

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterCommandInfo<UpdateCI>(c, CMD_ID);
        }

        #endregion Methods

        #region UserMessages

        /// <summary>
        /// Display name in German and English, and the only one in these files that refers to a
        /// directory.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Verzeichnis ändern")]
        [UserMessageInfoEn("Update directory")]
        public sealed class CmdInfo_STORLOCDIR_UPDATE_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Ändert die Eigenschaften des Verzeichnisses")]
        [UserMessageInfoEn("Changes the properties of the directory")]
        public sealed class CmdInfo_STORLOCDIR_UPDATE_Description : UserMessage { }

        #endregion UserMessages
    }
}
