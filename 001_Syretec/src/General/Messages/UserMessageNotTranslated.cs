/*
 * A message carrying ready-made text that is shown exactly as given, whatever translator is
 * passed.
 */
using System;

namespace Syretec.General.Messages
{
    [Serializable]
    [UserMessageInfoDe("Generic")]
    [UserMessageInfoEn("Generic")]

    public class UserMessageNotTranslated : UserMessage
    {
        private readonly string formatKey;
        private readonly string text;

        public UserMessageNotTranslated(string text)
            :
            base(new UserMessageParameter[0])
        {
            this.text = text;
            // For the text "Disk full" the key becomes "UserMessageNotTranslated.Disk full".
            this.formatKey = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", this.GetType().Name, text);
        }
        
        public override string FormatKey
        {
            get
            {
                return this.formatKey;
            }
        }

        /// <summary>
        /// ToString does not use this override and renders the attribute's default format instead,
        /// so it shows "Generic" rather than the text.
        /// </summary>
        public override string GetMessageText(ITranslator translator)
        {
            return this.text;
        }
    }
}
