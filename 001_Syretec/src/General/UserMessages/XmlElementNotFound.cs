/*
 * Reports that a named XML element was not found, passing the given name unchanged as the single
 * parameter {0}.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Das Element {0} wurde nicht gefunden.")]
    [UserMessageInfoEn("The element {0} was not found.")]
    public sealed class XmlElementNotFound : UserMessage
    {
        public XmlElementNotFound(string elementsName)
            : base(elementsName)
        {
        }
    }
}
