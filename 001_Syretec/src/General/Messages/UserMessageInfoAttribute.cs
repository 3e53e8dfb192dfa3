/*
 * Attributes that attach a default message format to a message class, one per language, for use
 * when no translation is found.
 */
using System;

namespace Syretec.General.Messages
{
    public abstract class UserMessageInfoAttribute : Attribute
    {
        public string DefaultMessageFormat { get; }

        protected UserMessageInfoAttribute(string defaultMessageFormat)
        {
            this.DefaultMessageFormat = defaultMessageFormat;
        }
    }

    /// <summary>
    /// UserMessage.GetDefaultFormat reads this German variant; its format string uses {0}-style
    /// placeholders for the message parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserMessageInfoDeAttribute : UserMessageInfoAttribute
    {
        public UserMessageInfoDeAttribute(string defaultMessageFormat)
            : base(defaultMessageFormat)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UserMessageInfoEnAttribute : UserMessageInfoAttribute
    {
        public UserMessageInfoEnAttribute(string defaultMessageFormat)
            : base(defaultMessageFormat)
        {
        }
    }
}
