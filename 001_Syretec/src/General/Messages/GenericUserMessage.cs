/*
 * A user message whose format key is given at construction instead of taken from the type name, so
 * messages rebuilt from transport values keep the key they were sent with.
 */
namespace Syretec.General.Messages
{
    /// <summary>
    /// Use for generic Usermessages
    /// </summary>
    [System.Serializable]
    public class GenericUserMessage : UserMessage
    {
        private readonly string formatKey;

        public GenericUserMessage(string formatKey, params UserMessageParameter[] parameters)
            :
            base(parameters)
        {
            this.formatKey = formatKey;
        }

        public override string FormatKey { get { return this.formatKey; } }
    }
}
