/*
 * Holds an element's name and a snapshot of its attributes, as built by
 * SimpleXmlReader.ReadCurrentElement, so the attributes stay readable after the reader moves on.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syretec.General.Xml
{
    public class XmlElement : IXmlElement
    {
        readonly IDictionary<string, string> attributes;

        internal XmlElement(string name, IDictionary<string, string> attributes)
        {
            this.Name = name;
            this.attributes = attributes;
        }

        public string Name { get; }

        public string this[string attributeName]
        {
            get
            {
                // Unlike HasAttribute, a missing name throws KeyNotFoundException naming both
                // element and attribute, e.g. XmlElement row: Attribute id not found.
                if (!attributes.TryGetValue(attributeName, out string? retval))
                {
                    throw new KeyNotFoundException("XmlElement " + this.Name + ": Attribute " + attributeName + " not found");
                }
                return retval;
            }
        }

        public bool HasAttribute(string attributeName)
        {
            if (attributes.ContainsKey(attributeName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override string ToString()
        {
            // Renders e.g. row<id='7', name='x'> in the dictionary's enumeration order.
            return string.Format(CultureInfo.InvariantCulture, "{0}<{1}>", this.Name, string.Join(", ", attributes.Select(a => string.Format(CultureInfo.InvariantCulture, "{0}='{1}'", a.Key, a.Value))));
        }
    }
}
