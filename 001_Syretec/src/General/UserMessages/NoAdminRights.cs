/*
 * Reports that a user lacks admin rights at a console, passing username as {0} and machinename as
 * {1} to the base unchanged.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Der Bentuzer {0} besitzt an der Konsole {1} keine Admin-Rechte.")]
    [UserMessageInfoEn("The user {0} has no administrative rights at console {1}.")]
    public sealed class NoAdminRights : UserMessage
    {
        public NoAdminRights(string username, string machinename)
            : base(username, machinename)
        {
        }
    }
}
