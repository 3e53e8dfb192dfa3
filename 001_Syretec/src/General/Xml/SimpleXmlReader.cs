/*
 * Wraps an XmlTextReader over a stream to walk an XML document element by element, raising
 * ProgressChanged as the stream advances. Navigation methods (ReadNext, ReadToNextChild,
 * SkipRemainingSubNodesIfAny and the ReadTo pair) move the shared reader and then call
 * ReportProgress, which compares the stream position with the last reported one. Once positioned
 * on an element, callers read its attributes either as an IXmlElement snapshot or one at a time
 * through the typed attribute getters, which parse with the invariant culture. The stream must
 * support Length and Position, which the constructor reads.
 */
using Syretec.General.Events;
using Syretec.General.Exceptions;
using Syretec.General.UserMessages;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Syretec.General.Xml
{
    public class SimpleXmlReader : IDisposable, IProgressReporter
    {
        /// <summary>
        /// Minimum number of bytes the stream must advance past lastPosition before another
        /// ProgressChanged event is raised.
        /// </summary>
        const long progressInterval = 10000;
        readonly System.Xml.XmlTextReader reader;
        readonly Stream stream;   // keep a reference to stream so it is not disposed until this object is disposed
        /// <summary>
        /// Stream position at the last progress report; starts at the position the stream had when
        /// passed in.
        /// </summary>
        long lastPosition;
        /// <summary>
        /// Captured once in the constructor and used as the progress denominator; later growth of
        /// the stream is not seen.
        /// </summary>
        readonly long fileLength;
        bool disposed = false;

        public SimpleXmlReader(string filename)
            : this(new FileStream(filename, FileMode.Open, FileAccess.Read))
        {
        }

        public SimpleXmlReader(Stream stream)
        {
            this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
            this.fileLength = stream.Length;
            this.lastPosition = stream.Position;

            this.reader = new XmlTextReader(stream);
            // With no resolver, external entities and DTDs referenced by the document are not
            // fetched.
            this.reader.XmlResolver = null;
        }

        /// <summary>
        /// Occurs when the progress state changes...
        /// </summary>
        public event EventHandler<ProgressEventArgs>? ProgressChanged;

        void ReportProgress()
        {
            // Strictly greater: with lastPosition 0, position 10000 raises nothing while 10001
            // raises 10001 / fileLength, about 0.05 for a 200000-byte file.
            if (stream.Position - lastPosition > progressInterval)
            {
                lastPosition = stream.Position;
                ProgressChanged?.Invoke(this, new ProgressEventArgs((double)stream.Position / fileLength));
            }
        }

        public bool ReadToDescendant(string elementName)
        {
            var retval = reader.ReadToDescendant(elementName);
            ReportProgress();
            return retval;
        }

        public bool ReadToNextSibling(string elementName)
        {
            var retval = reader.ReadToNextSibling(elementName);
            ReportProgress();
            return retval;
        }

        public void ReadNext()
        {
            // Always reads at least once, so a call made on an element moves past it; text, end
            // tags, comments and other non-element nodes are skipped until the next element or
            // EOF.
            do
            {
                this.reader.Read();
            }
            while ((!reader.EOF) && reader.NodeType != XmlNodeType.Element);
            ReportProgress();
        }

        public string CurrentElementName
        {
            get
            {
                return reader.Name;
            }
        }

        public bool EOF
        {
            get
            {
                return reader.EOF;
            }
        }

        public void ReadToNextChild(int depth)
        {
            if (reader.EOF)
            {
                return;
            }
            // Already shallower than depth: nothing below the requested level remains, so the
            // position is kept.
            if (reader.Depth < depth)
            {
                return;
            }
            // Moves at least once, then past every deeper element; e.g. depth 1 on <a> with child
            // <b> at depth 2 ends on the next element of depth 1 or less.
            ReadNext();
            while ((!reader.EOF) && reader.Depth > depth)
            {
                ReadNext();
            }
            ReportProgress();
        }

        /// <summary>
        /// takes you to the next element, that is on a depth less or equal the given depth or the EOF
        /// </summary>
        /// <param name="depth"></param>
        public void SkipRemainingSubNodesIfAny(int depth)
        {
            if (reader.EOF)
            {
                return;
            }
            // Unlike ReadToNextChild, a node already at depth or shallower is left where it is
            // rather than passed over.
            if (reader.Depth <= depth)
            {
                return;
            }
            do
            {
                ReadNext();
            }
            while ((!reader.EOF) && reader.Depth > depth);
            ReportProgress();
        }

        public IXmlElement ReadCurrentElement()
        {
            if (this.reader.NodeType != XmlNodeType.Element)
            {
                throw new FileParseException(new XmlElementExpected(this.reader.NodeType));
            }
            var name = this.reader.Name;
            var dict = new Dictionary<string, string>();
            if ((this.reader.AttributeCount > 0))
            {
                this.reader.MoveToFirstAttribute();
                do
                {
                    dict[this.reader.Name] = this.reader.Value;
                }
                while (this.reader.MoveToNextAttribute());
                // Returns the reader from the last attribute to the element, so Name, Depth and
                // later reads refer to the element again.
                this.reader.MoveToElement();
            }
            return new XmlElement(name, dict);
        }

        public string GetAttribute(string name)
        {
            return reader.GetAttribute(name);
        }

        public long GetInt64AttributeValue(string name)
        {
            // A missing attribute gives GetAttribute null, and Parse then throws
            // ArgumentNullException; text that is not a number throws FormatException.
            return Int64.Parse(reader.GetAttribute(name), CultureInfo.InvariantCulture.NumberFormat);
        }

        public int GetIntAttributeValue(string name)
        {
            return Int32.Parse(reader.GetAttribute(name), CultureInfo.InvariantCulture.NumberFormat);
        }

        public DateTime GetDateTimeAttributeValue(string name)
        {
            return DateTime.Parse(reader.GetAttribute(name), CultureInfo.InvariantCulture.DateTimeFormat);
        }

        public double GetDoubleAttributeValue(string name)
        {
            return Double.Parse(reader.GetAttribute(name), CultureInfo.InvariantCulture.NumberFormat);
        }

        public bool GetBoolAttributeValue(string name)
        {
            // bool.Parse accepts True or False in any letter case, but not 1 or 0.
            return bool.Parse(reader.GetAttribute(name));
        }

        public string GetStringAttributeValue(string name)
        {
            return reader.GetAttribute(name);
        }

        public int LineNumber
        {
            get
            {
                return reader.LineNumber;
            }
        }

        public int LinePosition
        {
            get
            {
                return reader.LinePosition;
            }
        }

        public int Depth
        {
            get
            {
                return reader.Depth;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            // The flag makes a second Dispose do nothing; isDisposing is not consulted, so the
            // reader is closed the same way on either path.
            if (disposed)
            {
                return;
            }

            if (reader != null)
            {
                reader.Close();
            }

            disposed = true;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "EOF={0}, NodeType={1}, Name={2}", reader.EOF, reader.NodeType, reader.Name);
        }
    }
}
