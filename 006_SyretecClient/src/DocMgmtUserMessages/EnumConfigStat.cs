/*
 * Declares serializable UserMessage subclasses for the Minimal, Good and Excellent configuration
 * states. Each one carries its German and English text through attributes and serves as a label in
 * DocumentCreateConfigurationStateTypeMap.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.DocMgmtUserMessages
{
    /// <summary>
    /// Each class only calls the base constructor, so its text lives solely in the two language
    /// attributes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Minimalkonfiguration")]
    [UserMessageInfoEn("Minimal configuration")]
    public sealed class EnumConfigMinimal : UserMessage
    {
        public EnumConfigMinimal() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Gute Konfiguration")]
    [UserMessageInfoEn("Good configuration")]
    public sealed class EnumConfigGood : UserMessage
    {
        public EnumConfigGood() : base()
        {
        }
    }

    [Serializable]
    [UserMessageInfoDe("Perfekt konfiguriert")]
    [UserMessageInfoEn("Perfectly configured")]
    public sealed class EnumConfigExcellent : UserMessage
    {
        public EnumConfigExcellent() : base()
        {
        }
    }
}
