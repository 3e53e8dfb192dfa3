/*
 * Reports missing rights for a tenant; the ID is formatted with the invariant culture, so 1234567
 * becomes 1234567 without separators, and the English text places {2} before {1}.
 */
using Syretec.General.Messages;
using System;
using System.Globalization;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Der Benuter {0} hat an der Konsole {1} keine Rechte für Mandant mit der ID {2}.")]
    [UserMessageInfoEn("The user {0} has no rights for the tenant with ID {2} at console {1}.")]
    public sealed class NoTenantAccess : UserMessage
    {
        public NoTenantAccess(string username, string machinename, long tenantID)
            : base(username, machinename, tenantID.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
