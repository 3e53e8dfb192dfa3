/*
 * Reports an invalid attribute value; the constructor passes attributeName as {0} and invalidValue
 * as {1}, and both texts show the value before the name.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Der Wert {1} des Attributs {0} ist nicht gültig.")]
    [UserMessageInfoEn("The value {1} of the attribute {0} is not valid.")]
    public sealed class InvalidAttributeValue : UserMessage
    {
        public InvalidAttributeValue(string attributeName, string invalidValue)
            : base(attributeName, invalidValue)
        {
        }
    }
}
