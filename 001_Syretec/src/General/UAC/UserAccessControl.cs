/*
 * Holds what one user on one machine may do, per tenant: the allowed form and command ids, and
 * whether admin rights may be used there. Each tenant id maps to a Tenant in one dictionary and to
 * an Access in a second one, and every constructor fills both with the same keys, which Equals
 * relies on. A check asks that tenant's Access, which allows everything when this object is in
 * admin mode and the tenant grants admin, and otherwise looks the id up in a set. Admin mode
 * changes only by building a new object with CreateUacWithAdmin, and CreateUserCredentials turns
 * the state back into credential data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UserMessages;

namespace Syretec.General.UAC
{
    /// <summary>
    /// Equality covers the admin flag, user, machine and each tenant with its access, while the
    /// hash uses only user and machine.
    /// </summary>
    public class UserAccessControl : IEquatable<UserAccessControl>
    {
        // immutable type -> all fields are read only!
        // immutable type by convention -> Access is here handled as immutable type

        private class Access : IEquatable<Access>
        {
            private readonly Tenant tenant;
            private readonly bool canBeAdmin;
            /// <summary>
            /// Built as sets from the given sequences, so repeated ids collapse into one; no member
            /// here changes them after construction.
            /// </summary>
            private readonly HashSet<long> allowedCommandIds;
            private readonly HashSet<long> allowedFormIds;

            public Access(
                Tenant tenant,
                bool canBeAdmin,
                IEnumerable<long> allowedCommandIds,
                IEnumerable<long> allowedFormIds)
            {
                this.tenant = tenant;
                this.canBeAdmin = canBeAdmin;
                this.allowedCommandIds = new HashSet<long>(allowedCommandIds);
                this.allowedFormIds = new HashSet<long>(allowedFormIds);
            }

            /// <summary>
            /// Makes new HashSets from the other instance's sets, so the copy owns separate sets;
            /// the tenant is passed on as it is.
            /// </summary>
            public Access(Access otherAccess)
                : this(
                    otherAccess.tenant,
                    otherAccess.canBeAdmin,
                    otherAccess.allowedCommandIds,
                    otherAccess.allowedFormIds)
            {
            }

            public bool CanBeAdmin => this.canBeAdmin;

            public Tenant Tenant => this.tenant;

            public bool IsAllowedCommand(bool isAdmin, long commandId)
            {
                // The override needs both this tenant's canBeAdmin and the caller's admin mode.
                // For example, with isAdmin true, a tenant that grants admin allows an unlisted
                // command 42, while a tenant that doesn't allows only listed ids.
                if (this.canBeAdmin && isAdmin)
                    return true;

                return this.allowedCommandIds.Contains(commandId);
            }

            public bool IsAllowedForm(bool isAdmin, long formId)
            {
                if (this.canBeAdmin && isAdmin)
                    return true;

                return this.allowedFormIds.Contains(formId);
            }

            public TenantUserCredentials CreateTenantUserCredentials()
                => new TenantUserCredentials(this.tenant.CreateTenantData(),
                    this.canBeAdmin,
                    this.allowedFormIds,
                    this.allowedCommandIds);

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj))
                    return false;
                if (ReferenceEquals(this, obj))
                    return true;
                if (this.GetType() != obj.GetType())
                    return false;
                return this.Equals((Access) obj);
            }

            /// <summary>
            /// Compares the admin right and both id sets but not the tenant; UserAccessControl
            /// compares tenants separately.
            /// </summary>
            public bool Equals(Access other)
            {
                if (this.canBeAdmin != other.canBeAdmin)
                    return false;

                if (!IsIdentical(other.allowedCommandIds, this.allowedCommandIds))
                    return false;

                if (!IsIdentical(other.allowedFormIds, this.allowedFormIds))
                    return false;

                return true;
            }

            public override string ToString()
            {
                return "Access";
            }

            public override int GetHashCode()
            {
                var hashCode = 753;
                // Only canBeAdmin feeds the hash, and Equals requires it to match: 753 * 31 + 1 =
                // 23344 for an admin-capable access and 23343 otherwise.
                hashCode = hashCode * 31 + (this.canBeAdmin ? 1 : 0);
                return hashCode;
            }

            private static bool IsIdentical(HashSet<long> list1, HashSet<long> list2)
            {
                // Both arguments are sets without duplicates, so equal counts plus every element
                // of one found in the other means equal sets. For example, {1,2} against {2,1}
                // gives true, while {1,2} against {1,3} stops at 2 with false.
                if (list1.Count != list2.Count)
                    return false;

                foreach (var id in list1)
                {
                    if (!(list2.Contains(id)))
                        return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Handed to the tracer from the static CreateUacWithAdmin, which has no instance to call
        /// GetType on.
        /// </summary>
        private static readonly Type ThisClass = typeof(UserAccessControl);

        private readonly Dictionary<long, Tenant> tenantList;
        /// <summary>
        /// Every constructor keys it by tenant ID exactly like tenantList, so the two dictionaries
        /// hold the same keys.
        /// </summary>
        private readonly Dictionary<long, Access> tenantAccessDict;
        private readonly User user;
        private readonly Machine machine;

        private readonly bool isAdmin;
        /// <summary>
        /// True when at least one tenant grants admin. isAdmin is the mode in use, and it counts
        /// only for tenants whose Access also grants admin.
        /// </summary>
        private readonly bool canBeAdmin;

        public static UserAccessControl CreateUacWithAdmin(UserAccessControl uac, bool isAdmin)
        {
            if (uac == null)
                throw new ArgumentNullException(nameof(uac));

            // Some tenant must grant admin even when isAdmin is false; otherwise a security
            // warning is traced and a UserMessageException with NoAdminRights is thrown.
            if (!uac.CanBeAdmin)
            {
                SecurityTracer.Instance.TraceWarning(ThisClass, "User {0} tried to get adminstrative rights from machine {1}, but is not an administrator.",
                    uac.User.UserName, uac.Machine.HostName);
                throw new UserMessageException(new NoAdminRights(uac.User.UserName, uac.Machine.HostName));
            }

            // The result shares uac's dictionaries and Access objects instead of copying them.
            // canBeAdmin is recomputed from those accesses and comes out the same as in uac.
            return new UserAccessControl(uac.User, uac.Machine, isAdmin, uac.tenantList, uac.tenantAccessDict);
        }

        /// <summary>
        /// Returns true at the first tenant credential that allows admin; an empty sequence gives
        /// false.
        /// </summary>
        static bool CalculateCanBeAdmin(IEnumerable<ITenantUserCredentials> tenantUserCredentials)
        {
            foreach (var userCredentials in tenantUserCredentials)
            {
                if (userCredentials.CanBeAdmin)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same rule as above, applied to Access objects that already exist.
        /// </summary>
        static bool CalculateCanBeAdmin(IEnumerable<Access> accesses)
        {
            foreach (var userCredentials in accesses)
            {
                if (userCredentials.CanBeAdmin)
                    return true;
            }
            return false;
        }

        public UserAccessControl(IUserCredentials credentials)
        {
            if (credentials == null)
                throw new ArgumentNullException(nameof(credentials));

            this.user = new User(credentials.User);
            this.machine = new Machine(credentials.Machine);
            // Taken as given. Without a tenant that grants admin it unlocks nothing, because each
            // check also needs that tenant's canBeAdmin.
            this.isAdmin = credentials.IsAdmin;
            this.canBeAdmin = CalculateCanBeAdmin(credentials.TenantUserCredentials);

            this.tenantList = new Dictionary<long, Tenant>();
            this.tenantAccessDict = new Dictionary<long, Access>();

            foreach (var ac in credentials.TenantUserCredentials)
            {
                var tenant = new Tenant(ac.Tenant);

                // Dictionary.Add throws ArgumentException if two tenant credentials carry the same
                // tenant ID.
                this.tenantList.Add(tenant.ID, tenant);
                this.tenantAccessDict.Add(tenant.ID, new Access(tenant, ac.CanBeAdmin,
                    ac.AllowedCommandIds, ac.AllowedFormIds));
            }
        }

        /// <summary>
        /// Builds new dictionaries and new Access objects with their own id sets, while user,
        /// machine and Tenant values are taken from otherUA as they are.
        /// </summary>
        public UserAccessControl(UserAccessControl otherUA)
        {
            if (otherUA == null)
                throw new ArgumentNullException(nameof(otherUA));

            this.user = otherUA.User;
            this.machine = otherUA.Machine;
            this.isAdmin = otherUA.isAdmin;
            this.canBeAdmin = otherUA.canBeAdmin;
            // Rekeyed by each Tenant's ID, which matches the old key because every constructor
            // stores tenants under their own ID.
            this.tenantList = otherUA.tenantList.Values.ToDictionary(t => t.ID);
            this.tenantAccessDict = otherUA.tenantAccessDict.ToDictionary(kvp => kvp.Key, kvp => new Access(kvp.Value));
        }

        /// <summary>
        /// Called only by CreateUacWithAdmin. It stores the given dictionaries directly and derives
        /// canBeAdmin from their accesses.
        /// </summary>
        private UserAccessControl(User user, Machine machine, bool isAdmin,
            Dictionary<long, Tenant> tenantList,
            Dictionary<long, Access> tenantAccessDict)
        {
            this.user = user;
            this.isAdmin = isAdmin;
            this.canBeAdmin = CalculateCanBeAdmin(tenantAccessDict.Values);

            this.machine = machine;
            this.tenantList = tenantList;
            this.tenantAccessDict = tenantAccessDict;
        }

        /// <summary>
        /// Builds a single tenant whose Access lists no forms or commands, so every check on it
        /// depends on isAdmin alone: true allows all forms and commands there, false allows none.
        /// </summary>
        public UserAccessControl(string userName, string machineName, bool isAdmin)
        {
            var tenant = new Tenant(1, -1);
            this.user = new User(-1, userName, userName, tenant.ID);
            this.machine = new Machine(-1, machineName, machineName);

            var allowedCommandIds = new List<long>();

            this.tenantList = new Dictionary<long, Tenant>
            {
                [tenant.ID] = tenant
            };

            this.tenantAccessDict = new Dictionary<long, Access>
            {
                [tenant.ID] = new Access(tenant, isAdmin, allowedCommandIds, allowedCommandIds),
            };

            this.isAdmin = isAdmin;
            // Set equal to isAdmin so that it matches the single Access, as CalculateCanBeAdmin
            // would.
            this.canBeAdmin = isAdmin;
        }

        public UserAccessControl(string userName, string machineName)
            : this(userName, machineName, false)
        {
        }

        /// <summary>
        /// Uses the current OS user and machine with no tenants, so every check returns false and
        /// GetTenant throws; isAdmin and canBeAdmin keep their default of false.
        /// </summary>
        public UserAccessControl()
        {
            this.user = new User(-1, Environment.UserName, Environment.UserName, -1);
            this.machine = new Machine(-1, Environment.MachineName, Environment.MachineName);
            this.tenantList = new Dictionary<long, Tenant>();
            this.tenantAccessDict = new Dictionary<long, Access>();
        }

        public IEnumerable<Tenant> Tenants => this.tenantList.Values;

        public User User => this.user;

        public Machine Machine => this.machine;

        public bool IsAdmin => this.isAdmin;

        public bool CanBeAdmin => this.canBeAdmin;

        /// <summary>
        /// Checks tenantAccessDict, while EnfordeTenantIdAllowed checks tenantList; because their
        /// keys match, both give the same answer.
        /// </summary>
        public bool HasTenantAccess(long tenantId)
            => this.tenantAccessDict.ContainsKey(tenantId);

        public Tenant GetTenant(long tenantId)
        {
            this.EnfordeTenantIdAllowed(tenantId);
            return this.tenantList[tenantId];
        }

        public bool IsAllowedForm(long tenantId, long formId)
        {
            // An unknown tenant gives false instead of an exception.
            if (!this.tenantAccessDict.TryGetValue(tenantId, out Access access))
                return false;

            return access.IsAllowedForm(this.isAdmin, formId);
        }

        public bool IsAllowedCommand(long tenantId, long commandId)
        {
            if (!this.tenantAccessDict.TryGetValue(tenantId, out Access access))
                return false;

            return access.IsAllowedCommand(this.isAdmin, commandId);
        }

        /// <summary>
        /// Parses with the invariant culture; a null, non-numeric or out-of-range string throws
        /// from long.Parse before any check.
        /// </summary>
        public bool IsAllowedCommand(long tenantId, string commandID)
            => this.IsAllowedCommand(tenantId, long.Parse(commandID, System.Globalization.CultureInfo.InvariantCulture));

        /// <summary>
        /// Returns quietly when the command is allowed. Otherwise it traces a security warning tied
        /// to evt, naming the user, machine, command and tenant, and then throws
        /// UserMessageException with AccessDenied.
        /// </summary>
        public void EnforceCommandAllowed(ApplicationEvent evt, long tenantId, long commandId)
        {
            if (IsAllowedCommand(tenantId, commandId))
                return;

            var traceMethod = new TraceMethodRef(this.GetType());

            SecurityTracer.Instance.TraceWarning(evt, traceMethod, "Acess of user {0} from console {1} to function {2}  tenant {3} denied",
                this.User.UserName, this.Machine.HostName, commandId, tenantId);
            throw new UserMessageException(new AccessDenied());
        }

        /// <summary>
        /// Raises TenantNotAvailable as a user message, so GetTenant never reaches the dictionary
        /// indexer with an unknown id.
        /// </summary>
        public void EnfordeTenantIdAllowed(long tenantId)
        {
            if (this.tenantList.ContainsKey(tenantId))
                return;

            throw new UserMessageException(new TenantNotAvailable(tenantId));
        }

        public bool CanBeAdminForTenant(long tenantId)
        {
            if (!this.tenantAccessDict.TryGetValue(tenantId, out Access access))
                return false;

            return access.CanBeAdmin;
        }

        /// <summary>
        /// Unlike CanBeAdminForTenant, this also needs admin mode: a tenant that grants admin gives
        /// false here when isAdmin is false, but true there.
        /// </summary>
        public bool IsAdminForTenant(long tenantId)
        {
            if (!this.tenantAccessDict.TryGetValue(tenantId, out Access access))
                return false;

            return this.isAdmin && access.CanBeAdmin;
        }

        /// <summary>
        /// Each Access becomes one tenant credential; Select is deferred, so the projection runs
        /// when the sequence is enumerated.
        /// </summary>
        public UserCredentials CreateUserCredentials()
            => new UserCredentials(this.user.CreateUserData(),
                this.machine.CreateMachineData(),
                this.isAdmin,
		this.tenantAccessDict.Values.Select(ac => ac.CreateTenantUserCredentials()));

        public override string ToString()
        {
            return "User Access Rights";
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (GetType() != obj.GetType())
                return false;
            return this.Equals((UserAccessControl) obj);
        }

        /// <summary>
        /// canBeAdmin is not compared, because in every constructor it follows from the accesses,
        /// which are compared.
        /// </summary>
        public bool Equals(UserAccessControl other)
        {
            if (other == null)
                return false;

            if (this.isAdmin != other.isAdmin)
                return false;

            if (!this.user.Equals(other.user))
                return false;

            if (!this.machine.Equals(other.machine))
                return false;

            // With equal counts, finding every key of this object in other shows that both hold
            // the same tenant ids.
            if (this.tenantList.Count != other.tenantList.Count)
                return false;

            foreach (var key in this.tenantList.Keys)
            {
                if (!other.tenantList.TryGetValue(key, out Tenant otherTenant))
                    return false;

                if (!this.tenantList[key].Equals(otherTenant))
                    return false;


                // Indexes directly, relying on tenantAccessDict holding the same keys as
                // tenantList, whose key was just found in other.
                var otherAccess = other.tenantAccessDict[key];

		if (!this.tenantAccessDict[key].Equals(otherAccess))
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            var hashCode = 123;
            // Uses only user and machine, both compared in Equals, so objects that are equal get
            // equal hashes.
            hashCode = hashCode * 31 + this.user.GetHashCode();
            hashCode = hashCode * 31 + this.machine.GetHashCode();
            return hashCode;
        }
    }
}
