using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Server.Commands
{
    /// <summary>
    /// Checks the parameter of a server command before the command runs. Every check throws a
    /// UserMessageException when the value is not acceptable; the checks run in the order given, so
    /// the first failing check decides the message the caller gets.
    /// </summary>
    /// <typeparam name="TParameter">Type of the command parameter.</typeparam>
    public class ParameterValidatorBase<TParameter>
    {
        private readonly List<Action<TParameter>> checks;

        /// <summary>
        /// A validator without checks accepts every parameter.
        /// </summary>
        public ParameterValidatorBase(params Action<TParameter>[] checks)
        {
            this.checks = (checks ?? Array.Empty<Action<TParameter>>()).Where(c => c != null).ToList();
        }

        /// <summary>
        /// Runs all checks on <paramref name="parameter"/>; a missing parameter is refused before
        /// any check reads it.
        /// </summary>
        public virtual void Validate(TParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            foreach (var check in this.checks)
            {
                check(parameter);
            }
        }
    }
}
