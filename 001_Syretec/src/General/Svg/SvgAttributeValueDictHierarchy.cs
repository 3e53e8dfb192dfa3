using System;
using System.Xml.Linq;

namespace Syretec.General.Svg
{
    /// <summary>
    ///   A hierarchy of <see cref="SvgAttributeValueDict" />s.
    /// </summary>
    public class SvgAttributeValueDictHierarchy
    {
        private readonly SvgAttributeValueDictHierarchy parent;
        private readonly SvgAttributeValueDict currentStyle;

        /// <summary>
        ///   Returns an <see cref="SvgAttributeValueDictHierarchy" /> that represents the hierarchy on a given <see cref="XElement" />
        ///   and its parent <see cref="SvgAttributeValueDictHierarchy" />.
        /// </summary>
        /// <param name="parent">Sets the parent of the returned hierarchy.</param>
        /// <param name="element">
        ///   Sets the <see cref="XElement" /> to be used to create the hierarchy.
        /// </param>
        /// <returns>
        ///   Returns <paramref name="parent" /> if <paramref name="element" /> has an empty <see cref="SvgAttributeValueDict" />,
        ///   otherwise returns <see cref="SvgAttributeValueDictHierarchy" /> that represents the hierarchy on a given
        ///   <see cref="XElement" /> and its parent <see cref="SvgAttributeValueDictHierarchy" />.
        /// </returns>

        public static SvgAttributeValueDictHierarchy FromElement(SvgAttributeValueDictHierarchy parent, XElement element)
        {
            var lParent = parent;
            var styleDict = SvgAttributeValueDict.FromStyle(element);

            // Elements without style declarations add no level, which keeps the chain as short as
            // the number of styled ancestors.
            if (!styleDict.IsEmpty)
            {
                lParent = new SvgAttributeValueDictHierarchy(lParent, styleDict);
            }

            return lParent;
        }

        SvgAttributeValueDictHierarchy(SvgAttributeValueDictHierarchy parent, SvgAttributeValueDict currentStyle)
        {
            this.parent = parent;
            this.currentStyle = currentStyle ?? throw new ArgumentNullException(nameof(currentStyle));
        }

        /// <summary>
        /// Searches from the innermost style outward, so the nearest ancestor's declaration shadows
        /// those further up.
        /// </summary>
        private bool TryGetStyleValue(string attributeName, out string attributeValue)
        {
            //if not exists in current element Style, check if exists in the parent style
            if (currentStyle.TryGetAttributeValue(attributeName, out attributeValue))
                return true;
            // The chain ends at a null parent; EMPTY has no parent and no entries.
            if (parent == null)
                return false;
            return parent.TryGetStyleValue(attributeName, out attributeValue);
        }

        /// <summary>
        ///   Tries to get an attribute value for <paramref name="attributeName" />.
        /// </summary>
        /// <param name="element">Sets the <see cref="XElement" />.</param>
        /// <param name="attributeName">Sets the name of the attribute value of interest.</param>
        /// <param name="attributeValue">Returns the value of the attribute when method returns <see langword="true" />.</param>
        /// <returns>
        ///   Returns <see langword="false" /> if the given name does not exist on the <see cref="XAttribute" />
        ///   or attribute value dictionary, otherwise returns <see langword="true" />.
        /// </returns>

        public bool TryGetAttributeValue(XElement element, string attributeName, out string attributeValue)
        {
            // A real attribute on the element itself takes precedence over any style value,
            // including one set on the same element.
            var objAttr = element?.Attribute(attributeName);

            //if exists in current element attribute value, return it
            if (objAttr != null)
            {
                attributeValue = objAttr.Value;
                return true;
            }

            //if not exists in current element attribute value, check in the attribute value dictionary
            return TryGetStyleValue(attributeName, out attributeValue);
        }

        /// <summary>
        ///   A value used when no <see cref="SvgAttributeValueDictHierarchy" /> is provided.
        /// </summary>

        public static readonly SvgAttributeValueDictHierarchy EMPTY = new SvgAttributeValueDictHierarchy(null, SvgAttributeValueDict.EMPTY);
    }
}
