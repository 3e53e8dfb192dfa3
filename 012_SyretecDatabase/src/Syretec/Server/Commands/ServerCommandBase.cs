using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Server.Commands
{
    /// <summary>
    /// A command the server runs for one client request: the parameter is checked by the
    /// validator, then <see cref="ExecuteInternal"/> does the work. The command ID is the ID of the
    /// command in the UAC configuration (e.g. "11502" for a new category); it decides, together with
    /// the tenant, whether the user of the session may run the command.
    /// </summary>
    /// <typeparam name="TParameter">Type of the parameter the client sends.</typeparam>
    /// <typeparam name="TResult">Type of the result the command returns.</typeparam>
    public abstract class ServerCommandBase<TParameter, TResult>
    {
        private readonly ParameterValidatorBase<TParameter> parameterValidator;
        private readonly List<UserMessage> logMessages = new List<UserMessage>();

        protected ServerCommandBase(IUACConfig uacConfig, string commandId, ParameterValidatorBase<TParameter> parameterValidator, TParameter parameterValue)
        {
            if (string.IsNullOrEmpty(commandId))
            {
                throw new ArgumentNullException(nameof(commandId));
            }

            this.UACConfig = uacConfig;
            this.CommandID = commandId;
            this.parameterValidator = parameterValidator ?? new ParameterValidatorBase<TParameter>();
            this.ParameterValue = parameterValue;
        }

        public IUACConfig UACConfig { get; }

        /// <summary>
        /// ID of the command in the UAC configuration, as text.
        /// </summary>
        public string CommandID { get; }

        protected TParameter ParameterValue { get; }

        /// <summary>
        /// Event of the request; set while the command runs.
        /// </summary>
        protected ApplicationEvent Evt { get; private set; }

        /// <summary>
        /// Rights of the user of the session that sent the request; set while the command runs.
        /// </summary>
        protected UserAccessControl UserAccessControl { get; private set; }

        /// <summary>
        /// ID of the session that sent the request; set while the command runs.
        /// </summary>
        protected long SessionID { get; private set; }

        /// <summary>
        /// The messages collected by <see cref="AddLogMessage"/> while the command ran.
        /// </summary>
        public IReadOnlyList<UserMessage> LogMessages => this.logMessages;

        /// <summary>
        /// Checks the parameter and runs the command for the user of the session
        /// <paramref name="sessionId"/>.
        /// </summary>
        public TResult Execute(ApplicationEvent evt, UserAccessControl userAccessControl, long sessionId)
        {
            this.Evt = evt;
            this.UserAccessControl = userAccessControl;
            this.SessionID = sessionId;
            this.logMessages.Clear();

            this.parameterValidator.Validate(this.ParameterValue);

            return this.ExecuteInternal();
        }

        protected abstract TResult ExecuteInternal();

        /// <summary>
        /// Notes a problem that does not stop the command, e.g. a reference that could not be
        /// restored by an undelete.
        /// </summary>
        protected void AddLogMessage(UserMessage message)
        {
            if (message != null)
            {
                this.logMessages.Add(message);
            }
        }

        /// <summary>
        /// Headline of the warning written when the command collected log messages; null writes
        /// none.
        /// </summary>
        protected virtual UserMessage CreateWarningLogMessage()
        {
            return null;
        }

        /// <summary>
        /// Detail of the warning, built from the collected log messages; null writes none.
        /// </summary>
        protected virtual UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return null;
        }

        /// <summary>
        /// The warning for the collected log messages: headline and detail; empty when nothing was
        /// collected.
        /// </summary>
        public IReadOnlyList<UserMessage> CreateWarningMessages()
        {
            if (this.logMessages.Count == 0)
            {
                return Array.Empty<UserMessage>();
            }

            var result = new List<UserMessage>();
            var headline = this.CreateWarningLogMessage();
            if (headline != null)
            {
                result.Add(headline);
            }

            // Without a detail message of the command the collected messages stand for themselves.
            var detail = this.CreateWarningLogMesssageDeail(this.logMessages.ToList());
            if (detail != null)
            {
                result.Add(detail);
            }
            else
            {
                result.AddRange(this.logMessages);
            }

            return result;
        }

        /// <summary>
        /// Refuses the command when the user has no access to <paramref name="tenantId"/> or may not
        /// run this command there.
        /// </summary>
        protected void EnforceTenantAllowed(long tenantId)
        {
            if (this.UserAccessControl == null)
            {
                throw new InvalidOperationException($"{this.GetType().Name} runs without a session");
            }

            this.UserAccessControl.EnfordeTenantIdAllowed(tenantId);
            this.UserAccessControl.EnforceCommandAllowed(this.Evt, tenantId, long.Parse(this.CommandID, CultureInfo.InvariantCulture));
        }
    }
}
