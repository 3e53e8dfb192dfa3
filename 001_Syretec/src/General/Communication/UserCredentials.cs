/*
 * Gathers user, machine, admin flag and per-tenant credentials. The tenant credentials are copied
 * into a list at construction, so a null sequence throws there; IsAdmin is the only value that can
 * change afterwards.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Enhaelt alle clientrelevanten Daten bez. der angemeldeten Benutzers
    /// </summary>
    public class UserCredentials
        : IUserCredentials
    {
        public UserCredentials(IUserData user, IMachineData machine, bool isAdmin, IEnumerable<ITenantUserCredentials> tenantUserCredentials)
        {
            User = user;
            Machine = machine;
            IsAdmin = isAdmin;
            TenantUserCredentials = tenantUserCredentials.ToList();
        }

        public IUserData User
        {
            get;
        }

        public IMachineData Machine
        {
            get;
        }

        public bool IsAdmin
        {
            get;
            set;
        }

        public IReadOnlyList<ITenantUserCredentials> TenantUserCredentials
        {
            get;
        }
    }
}
