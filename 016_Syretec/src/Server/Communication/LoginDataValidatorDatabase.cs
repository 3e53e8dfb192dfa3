using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UserMessages;

namespace Syretec.Server.Communication
{
    /// <summary>
    /// Login validator of a database server whose database keeps no users of its own: the user who
    /// logs in (in the in-process server: the user of the running process) gets access to every
    /// tenant of the database, the first one being the default tenant, and, when the validator is
    /// made for administrators, may run every command there.
    /// </summary>
    public class LoginDataValidatorDatabase<TDbContainer> : ILoginDataValidator
        where TDbContainer : class, IDbContainerDefault
    {
        /// <summary>
        /// User, machine and tenant names have no rows of their own, so they carry no IDs.
        /// </summary>
        private const long NO_ID = -1;

        private readonly Lazy<IDatabaseAction<TDbContainer>> databaseAction;
        private readonly bool isAdmin;

        /// <param name="databaseAction">Reads the tenants.</param>
        /// <param name="isAdmin">True: the user logs in as administrator of every tenant.</param>
        public LoginDataValidatorDatabase(Lazy<IDatabaseAction<TDbContainer>> databaseAction, bool isAdmin)
        {
            this.databaseAction = databaseAction ?? throw new ArgumentNullException(nameof(databaseAction));
            this.isAdmin = isAdmin;
        }

        public IUserCredentials ValidateLogin(ApplicationEvent evt, ILoginData loginData)
        {
            if (loginData == null)
            {
                throw new ArgumentNullException(nameof(loginData));
            }

            if (string.IsNullOrWhiteSpace(loginData.UserName))
            {
                throw new UserMessageException(new AccessDenied());
            }

            List<long> tenantIds = this.databaseAction.Value.Execute(Tracer.Instance, ThisClass, evt, nameof(ValidateLogin), -1,
                                                                     db => db.Tenants.OrderBy(t => t.ID).Select(t => t.ID).ToList());
            // Without a tenant (user management not set up) there is nothing the user could work on.
            if (tenantIds.Count == 0)
            {
                throw new UserMessageException(new AccessDenied());
            }

            string userFullName = string.IsNullOrEmpty(loginData.UserDomain) ? loginData.UserName : loginData.UserDomain + "\\" + loginData.UserName;
            string hostFullName = string.IsNullOrEmpty(loginData.HostDomain) ? loginData.HostName : loginData.HostName + "." + loginData.HostDomain;

            var user = new UserData(NO_ID, loginData.UserName, userFullName, tenantIds[0], null, null);
            var machine = new MachineData(NO_ID, loginData.HostName, hostFullName, null);
            var tenants = tenantIds.Select(id => new TenantUserCredentials(new TenantData(id, NO_ID), this.isAdmin, Array.Empty<long>(), Array.Empty<long>()));

            return new UserCredentials(user, machine, this.isAdmin, tenants);
        }

        private static readonly Type ThisClass = typeof(LoginDataValidatorDatabase<TDbContainer>);
    }
}
