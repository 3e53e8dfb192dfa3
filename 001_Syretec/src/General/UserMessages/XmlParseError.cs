using Syretec.General.Messages;
using System;
using System.Globalization;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Fehler bei Parsen von {0} in Zeile {1} bei Position {2}.")]
    [UserMessageInfoEn("Error parsing {0} at row {1} position {2}.")]
    public sealed class XmlParseError : UserMessage
    {
        public XmlParseError(string filename, int lineNumber, int linePosition)
            : base(filename, lineNumber.ToString(CultureInfo.InvariantCulture), linePosition.ToString(CultureInfo.InvariantCulture))
        {
        }
    }
}
