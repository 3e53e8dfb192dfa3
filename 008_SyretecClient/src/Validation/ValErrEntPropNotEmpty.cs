using System;
using Syretec.General.Messages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A required property of an entity is empty.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{1} von {0} darf nicht leer sein")]
    [UserMessageInfoEn("{1} of {0} must not be empty")]
    public sealed class ValErrEntPropNotEmpty : UserMessage
    {
        /// <param name="entityName">Name of the entity type as the user reads it.</param>
        /// <param name="propertyName">Name of the property as the user reads it.</param>
        public ValErrEntPropNotEmpty(UserMessage entityName, UserMessage propertyName)
            : base(entityName, propertyName)
        {
        }
    }
}
