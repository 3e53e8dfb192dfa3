/*
 * Converts optional values to and from child elements of LINQ to XML trees, where a missing value
 * means a missing element. Each element builder returns null for an absent value, and each
 * GetElementValueAs method reads through GetElementValue and returns null when the parent, the
 * child or its text is missing, or when the text does not parse, instead of throwing.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Syretec.General.Xml
{
    public static class XmlHelper
    {
        /// <summary>
        /// Creates an XElement with the given name and value. If name is null, return null element.
        /// </summary>
        public static XElement? GetStringElement(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) 
            { 
                return null; 
            }
            return new XElement(name, value);
        }

        public static string? GetElementValue(XElement? parent, string elmentName)
        {
            // A null parent is allowed, so calls can be chained over elements that may be absent.
            if (parent == null)
            {
                return null;
            }
            // Element returns only the first direct child with that name; Value joins all of its
            // descendant text.
            var retval = parent.Element(elmentName);
            if (retval == null)
            {
                return null;
            }
            return retval.Value;
        }

        public static XElement? GetBoolElement(string name, bool? value)
        {
            if (!value.HasValue)
            {
                return null;
            }
            // Writes True or False; bool.TryParse in GetElementValueAsBool reads either back in
            // any letter case.
            return new XElement(name, value.Value.ToString(CultureInfo.InvariantCulture));
        }

        public static bool? GetElementValueAsBool(XElement? parent, string elmentName)
        {
            string? value = GetElementValue(parent, elmentName);
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            if (bool.TryParse(value, out bool retval))
            {
                return retval;
            }
            return null;
        }

        public static XElement? GetDateElement(string name, DateTime? value)
        {
            if (!value.HasValue)
            {
                return null;
            }
            // Only the date part is written, so the time of day is lost on a round trip through
            // GetElementValueAsDate.
            return new XElement(name, value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        public static DateTime? GetElementValueAsDate(XElement? parent, string elementName)
        {
            string? value = GetElementValue(parent, elementName);
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            // Exact format only: a value with a time part or other separators gives null.
            if (DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime retval))
            {
                return retval;
            }
            return null;
        }

        public static XElement? GetGuidElement(string elementName, Guid? value)
        {
            if (!value.HasValue)
            {
                return null;
            }
            // Default Guid format, 32 hex digits in hyphenated groups, which Guid.TryParse
            // accepts.
            return new XElement(elementName, value.Value.ToString());
        }

        public static Guid? GetElementValueAsGuid(XElement? parent, string elementName)
        {
            string? value = GetElementValue(parent, elementName);
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            if (Guid.TryParse(value, out Guid retval))
            {
                return retval;
            }
            return null;
        }
    }
}
