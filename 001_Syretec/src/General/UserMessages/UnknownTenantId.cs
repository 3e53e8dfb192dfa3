/*
 * Reports an unknown tenant, passing its ID as {0} formatted with the invariant culture, so the
 * digits never gain culture-specific group separators.
 */
using Syretec.General.Messages;
using System;
using System.Globalization;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Der Mandant {0} ist nicht bekannt.")]
    [UserMessageInfoEn("The tenant {0} is not known.")]
    public sealed class UnknownTenantId : UserMessage
    {
        public UnknownTenantId(long tenantId)
            : base(tenantId.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
