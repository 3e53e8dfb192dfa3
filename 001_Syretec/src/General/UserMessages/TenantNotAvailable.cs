/*
 * Reports that a tenant is unavailable to the user, turning the long ID into {0} with the
 * invariant culture, so 1234567 appears as 1234567 without group separators.
 */
using Syretec.General.Messages;
using System;
using System.Globalization;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Der Mandant mit der ID {0} ist für Sie nicht verfügbar.")]
    [UserMessageInfoEn("The Tenant with ID {0} is not available for you")]
    public sealed class TenantNotAvailable : UserMessage
    {
        public TenantNotAvailable(long tenantID)
            : base(tenantID.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
