using System;
using Syretec.General.Messages;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Refuses a request in which a required text is empty; {0} names the property.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{0} darf nicht leer sein")]
    [UserMessageInfoEn("{0} must not be empty")]
    public sealed class ValueMustNotBeEmpty : UserMessage
    {
        public ValueMustNotBeEmpty(UserMessage name)
            : base(name)
        {
        }
    }
}
