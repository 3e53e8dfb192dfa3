/*
 * Reports that an XML element lacks a named attribute, passing elementName as {0} and
 * attributeName as {1}, the order both templates expect.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Das Element {0} enthält kein Atttribut mit dem Namen {1}.")]
    [UserMessageInfoEn("The element {0} does not have an attribute with name {1}.")]
    public sealed class XmlAttributeNotFound : UserMessage
    {
        public XmlAttributeNotFound(string elementName, string attributeName)
            : base(elementName, attributeName)
        {
        }
    }
}
