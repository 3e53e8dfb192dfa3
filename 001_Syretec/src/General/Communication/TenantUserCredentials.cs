/*
 * Holds per-tenant rights: the tenant, an admin flag and the allowed form and command IDs. The ID
 * sequences are copied into lists at construction, so later changes to the sources do not show,
 * and a null sequence throws there.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    public class TenantUserCredentials
        : ITenantUserCredentials
    {
        public TenantUserCredentials(ITenantData tenant, bool canBeAdmin, IEnumerable<long> allowedFormIds, IEnumerable<long> allowedCommandIds)
        {
            Tenant = tenant;
            CanBeAdmin = canBeAdmin;
            AllowedFormIds = allowedFormIds.ToList();
            AllowedCommandIds = allowedCommandIds.ToList();
        }

        public ITenantData Tenant { get; }

        public bool CanBeAdmin { get; }

        public IReadOnlyList<long> AllowedFormIds { get; }

        public IReadOnlyList<long> AllowedCommandIds { get; }
    }
}
