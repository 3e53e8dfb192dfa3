using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Reads and writes the text of a description for the rich text controls. A description is
    /// stored as a XAML flow document; older texts in RTF and plain texts are read as well.
    /// </summary>
    internal static class RichTextDocumentConverter
    {
        /// <summary>
        /// The document of a stored description; null or an empty text gives an empty document.
        /// </summary>
        public static FlowDocument Load(string text)
        {
            var document = new FlowDocument();
            if (string.IsNullOrEmpty(text))
            {
                return document;
            }

            var range = new TextRange(document.ContentStart, document.ContentEnd);
            string trimmed = text.TrimStart();
            string format = null;
            if (trimmed.StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                format = DataFormats.Rtf;
            }
            else if (trimmed.StartsWith("<", StringComparison.Ordinal))
            {
                format = DataFormats.Xaml;
            }

            if (format != null)
            {
                try
                {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(text)))
                    {
                        range.Load(stream, format);
                    }
                    return document;
                }
                catch (Exception ex) when (ex is ArgumentException || ex is XamlParseException || ex is InvalidOperationException)
                {
                    // A text that only looks like a document is shown as it is.
                }
            }

            range.Text = text;
            return document;
        }

        /// <summary>
        /// The stored form of a document; a document without text gives an empty string.
        /// </summary>
        public static string Save(FlowDocument document)
        {
            if (document == null)
            {
                return string.Empty;
            }

            var range = new TextRange(document.ContentStart, document.ContentEnd);
            if (string.IsNullOrWhiteSpace(range.Text))
            {
                return string.Empty;
            }

            using (var stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Xaml);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
