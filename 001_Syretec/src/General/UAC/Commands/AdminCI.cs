/*
 * Describes the administrator command for user access control, whose text says it makes the user
 * an administrator if they have the needed access rights. The constructor looks up the command's
 * group in the injected group dictionary under "Base". It then passes that group, the identifier
 * "3", and name and description messages to the CommandInfo base. The static Register method hands
 * the class to a container registration helper under the same identifier. Both nested message
 * classes take no parameters and carry German and English texts through attributes.
 */
using System;

using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UAC.Commands
{
	/// <summary>Information about command: Administrator</summary>
	[ContainerRegistrationInfoClass]
	internal class AdminCI : CommandInfo
    {
        
        #region Constants

        /// <summary>
        /// Key the constructor uses to read the command's group from the injected dictionary, so
        /// that dictionary is expected to hold an entry under this key.
        /// </summary>
        private const string GROUP_ID = "Base";

        /// <summary>Identifier for command</summary>
        public const string CMD_ID = "3";

        #endregion

        #region Constructors

        /// <summary>Standard constructor</summary>
        /// <param name="groupInfoDict">Dictionary with information about command groups</param>
		public AdminCI(IUACGroupInfoDict groupInfoDict) : base(
				groupInfoDict[GROUP_ID],
				CMD_ID,
				new CmdInfo_AdminUser_Name(),
				new CmdInfo_AdminUser_Description()) {}

        #endregion

        #region Registration

        /// <summary>Registration in a container</summary>
        /// <param name="c">Container</param>
        [ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) =>
			ContainerRegistrationHelperGeneral.RegisterCommandInfo<AdminCI>(c, CMD_ID);

        #endregion

        #region Messages

        /// <summary>Name of the command</summary>
        [Serializable]
        [UserMessageInfoDe("Administrator")]
        [UserMessageInfoEn("Administrator")]
        public sealed class CmdInfo_AdminUser_Name : UserMessage
        {
            /// <summary>Standard constructor</summary>
            public CmdInfo_AdminUser_Name() : base(Array.Empty<UserMessageParameter>()) {}
        }

        /// <summary>Description of the command</summary>
        [Serializable]
        [UserMessageInfoDe("Macht den Benutzer zum Administrator, falls er die entsprechenden Rechte besitzt")]
        [UserMessageInfoEn("Makes the user an administrator, if he has the corresponding access rights")]
        public sealed class CmdInfo_AdminUser_Description : UserMessage
        {
            /// <summary>Standard constructor</summary>
            public CmdInfo_AdminUser_Description() : base(Array.Empty<UserMessageParameter>()) {}
        }

        #endregion

    }
}
