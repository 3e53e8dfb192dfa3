using System;
using Syretec.General.Messages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// A text property of an entity is longer than allowed.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("{1} von {0} darf höchstens {2} Zeichen lang sein")]
    [UserMessageInfoEn("{1} of {0} may be at most {2} characters long")]
    public sealed class ValErrEntStringMaxLength : UserMessage
    {
        /// <param name="entityName">Name of the entity type as the user reads it.</param>
        /// <param name="propertyName">Name of the property as the user reads it.</param>
        /// <param name="maxLength">The greatest number of characters allowed.</param>
        public ValErrEntStringMaxLength(UserMessage entityName, UserMessage propertyName, int maxLength)
            : base(entityName, propertyName, maxLength)
        {
        }
    }
}
