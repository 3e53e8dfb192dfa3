/*
 * Used by SimpleXmlReader.ReadCurrentElement inside a FileParseException when the reader is not on
 * an element; {0} is the enum name, e.g. Text or EndElement.
 */
using Syretec.General.Messages;
using System;
using System.Xml;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Es wurde der NodeType Elements statt {0} erwartet")]
    [UserMessageInfoEn("A NodeTyp Elements was expected instead of {0}")]
    public sealed class XmlElementExpected : UserMessage
    {
        public XmlElementExpected(XmlNodeType nodeType)
            : base(nodeType.ToString())
        {
        }
    }
}
