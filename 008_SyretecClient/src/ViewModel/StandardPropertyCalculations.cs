using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Calculations the calculated properties of the entity view models share.
    /// </summary>
    public static class StandardPropertyCalculations
    {
        /// <summary>
        /// Elements of a stored document after which a line ends (XAML flow documents and HTML).
        /// </summary>
        private static readonly string[] BlockElements = { "Paragraph", "Section", "ListItem", "TableRow", "LineBreak", "p", "div", "li", "tr", "br" };

        private static readonly Regex RtfControl = new Regex(@"\\\*|\\([a-z]+)(-?\d+)? ?|\\'([0-9a-fA-F]{2})|\\([{}\\])|[{}]|\r|\n", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// The text of a description as the rich text editor stores it, without its formatting:
        /// the text runs of a XAML or HTML document, one line per paragraph, or the text of an RTF
        /// document. A text that is no such document is returned as it is; null gives an empty
        /// text.
        /// </summary>
        public static string GetPlainTextFormDocumentString(this string documentString)
        {
            if (string.IsNullOrWhiteSpace(documentString))
            {
                return string.Empty;
            }

            string trimmed = documentString.Trim();
            if (trimmed.StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                return GetPlainTextFromRtf(trimmed);
            }
            if (trimmed.StartsWith("<", StringComparison.Ordinal))
            {
                try
                {
                    XElement root = XElement.Parse(trimmed, LoadOptions.PreserveWhitespace);
                    var text = new StringBuilder();
                    AppendText(root, text);
                    return string.Join(Environment.NewLine, text.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
                }
                catch (XmlException)
                {
                    // Text that only starts like markup is shown as it is.
                }
            }

            return documentString;
        }

        private static void AppendText(XElement element, StringBuilder text)
        {
            foreach (XNode node in element.Nodes())
            {
                if (node is XText textNode)
                {
                    text.Append(textNode.Value.Replace('\r', ' ').Replace('\n', ' '));
                }
                else if (node is XElement child)
                {
                    AppendText(child, text);
                    if (BlockElements.Contains(child.Name.LocalName, StringComparer.OrdinalIgnoreCase))
                    {
                        text.Append('\n');
                    }
                }
            }
        }

        /// <summary>
        /// The text of an RTF document: control words and groups are left out, \par ends a line.
        /// </summary>
        private static string GetPlainTextFromRtf(string rtf)
        {
            var text = new StringBuilder();
            int depth = 0;
            // Groups that start with a destination (\fonttbl, \colortbl, \*...) carry no text.
            int skipDepth = -1;
            int pos = 0;
            foreach (Match m in RtfControl.Matches(rtf))
            {
                if (skipDepth < 0 && m.Index > pos)
                {
                    text.Append(rtf, pos, m.Index - pos);
                }
                pos = m.Index + m.Length;

                string token = m.Value;
                if (token == "{")
                {
                    depth++;
                }
                else if (token == "}")
                {
                    if (depth == skipDepth)
                    {
                        skipDepth = -1;
                    }
                    depth--;
                }
                else if (m.Groups[1].Success)
                {
                    string word = m.Groups[1].Value;
                    if (skipDepth < 0 && (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict"))
                    {
                        skipDepth = depth;
                    }
                    else if (skipDepth < 0 && (word == "par" || word == "line"))
                    {
                        text.Append('\n');
                    }
                    else if (skipDepth < 0 && word == "tab")
                    {
                        text.Append('\t');
                    }
                }
                else if (m.Groups[3].Success && skipDepth < 0)
                {
                    text.Append((char)Convert.ToInt32(m.Groups[3].Value, 16));
                }
                else if (m.Groups[4].Success && skipDepth < 0)
                {
                    text.Append(m.Groups[4].Value);
                }
                else if (token == "\\*" && skipDepth < 0)
                {
                    skipDepth = depth;
                }
            }
            if (skipDepth < 0 && pos < rtf.Length)
            {
                text.Append(rtf, pos, rtf.Length - pos);
            }

            return string.Join(Environment.NewLine, text.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        /// <summary>
        /// The file name of a path, with either kind of directory separator; null gives an empty
        /// text.
        /// </summary>
        public static string GetFileNameFromPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }

            int separator = path.LastIndexOfAny(new[] { '\\', '/' });
            return separator < 0 ? path : path.Substring(separator + 1);
        }
    }
}
