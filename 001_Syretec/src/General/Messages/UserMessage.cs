/*
 * Base class for messages shown to users, made of a format key plus an ordered, read-only list of
 * parameters. GetMessageText looks the key up through an ITranslator. If that fails, it falls back
 * to the format from the class's UserMessageInfoDe attribute or to a generated format. It then
 * fills the placeholders with each parameter's GetValue result. Lookup and formatting failures are
 * traced and replaced by fallbacks rather than thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using Syretec.General.Trace;
using System.Linq;
using System.Reflection;

namespace Syretec.General.Messages
{
    [Serializable]
    public abstract class UserMessage
    {
        private readonly ReadOnlyCollection<UserMessageParameter> parameters;

        protected UserMessage(params UserMessageParameter[] parameters)
        {
            this.parameters = new ReadOnlyCollection<UserMessageParameter>(parameters);
        }

        /// <summary>
        /// Message die unmittelbar aus dem Format entsteht. Diese hat formatierungen wie {0},{1}
        /// </summary>
        private string GetSimpleMessageFormat()
        {
            // For a key "X" with three parameters this builds "X ({0}, {1}, {2})"; with no
            // parameters it is just "X".
            System.Text.StringBuilder b = new System.Text.StringBuilder();

            b.Append(this.FormatKey);
            if (parameters.Count > 0)
            {
                b.Append(" (");
                b.Append("{0}");
                for (int i = 2; i <= parameters.Count; i++)
                {
                    b.Append(", {");
                    b.Append(i - 1);
                    b.Append("}");
                }
                b.Append(")");
            }

            return b.ToString();
        }

        private string GetDefaultFormat()
        {
            string format;

            // Only the German attribute is consulted, and only when it sits directly on the
            // concrete class, because inherited attributes are not searched.
            object[] objs = this.GetType().GetCustomAttributes(typeof(UserMessageInfoDeAttribute), false);
            if (objs.Length == 0)
            {
                format = this.GetSimpleMessageFormat();
            }
            else
            {
                format = ((UserMessageInfoDeAttribute)objs[0]).DefaultMessageFormat;
            }

            return format;
        }

        private string GetFormat(ITranslator translator)
        {
            string format;

            // A throwing translator is treated like a missing translation, so the message still
            // renders with the default format.
            try
            {
                format = translator.Translate(this.FormatKey);
            }
            catch (Exception exc)
            {
                Tracer.Instance.TraceException(typeof(UserMessage), exc);
                format = string.Empty;
            }

            if (String.IsNullOrEmpty(format))
            {
                Tracer.Instance.TraceWarning(this.GetType(), "Format der Message wurde nicht gefunden: Default Message wird verwendet");
                format = this.GetDefaultFormat();
            }

            return format;
        }

        private string GetMessageTextFromFormat(ITranslator translator = null)
        {
            string txt;

            string format = null;
            if (translator != null)
            {
                format = this.GetFormat(translator);
            }
            // Without a translator the default format is used directly; ToString takes this path.
            if (format == null)
            {
                format = this.GetDefaultFormat();
            }

            object[] parameterTexts = this.parameters.Select(p => p.GetValue(translator)).ToArray();

            try
            {
                // Parameters render with the current culture, so dates and numbers follow the
                // user's settings.
                txt = String.Format(CultureInfo.CurrentCulture, format, parameterTexts);
            }
            catch (FormatException exc)
            {
                Tracer.Instance.TraceException(typeof(UserMessage), exc);
                Tracer.Instance.TraceError(typeof(UserMessage), "Formatieren der UserMessage mit format '{0}' fehlgeschlagen.", format);
                // If the format's placeholders do not match the parameters, the generated format
                // shows the key and every parameter text instead.
                txt = String.Format(CultureInfo.CurrentCulture, this.GetSimpleMessageFormat(), parameterTexts);
            }

            return txt;
        }

        public virtual string FormatKey
        {
            get
            {
                // Defaults to the class name, so a message type's resource key is its type name
                // unless a subclass overrides it.
                return this.GetType().Name;
            }
        }

        public ReadOnlyCollection<UserMessageParameter> Parameters { get { return this.parameters; } }

        public override string ToString()
        {
            return string.Format
                (
                    CultureInfo.CurrentCulture,
                    "{0}(FormattedText=<{1}>)",
                    this.GetType().Name,
                    this.GetMessageTextFromFormat()
                );
        }

        public virtual string GetMessageText(ITranslator translator)
        {
            return this.GetMessageTextFromFormat(translator);
        }
    }
}
