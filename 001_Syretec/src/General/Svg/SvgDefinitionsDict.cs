using System.Collections.Generic;
using System.Xml.Linq;

namespace Syretec.General.Svg
{
    /// <summary>
    ///   Handles the recovery of definitions in the <c>defs</c> &lt;svg:defs&gt; element.
    /// </summary>

    class SvgDefinitionsDict
    {
        /// <summary>
        ///   A value used when no <see cref="SvgDefinitionsDict" /> is provided.
        /// </summary>

        public static readonly SvgDefinitionsDict EMPTY = new SvgDefinitionsDict(null);

        private readonly Dictionary<string, XElement> definitionsDict;

        /// <summary>
        ///   Creates a <see cref="SvgDefinitionsDict" /> from an <see cref="XElement" /> that is a <c>SVG</c> element.
        /// </summary>
        /// <param name="svgElement">
        ///   Sets the element used to extract the definitions.
        /// </param>
        /// <returns>
        ///   Returns an empty <see cref="SvgDefinitionsDict" /> when <paramref name="svgElement" /> is <see langword="null" />
        ///   or <paramref name="svgElement" /> does not have a defintions element.
        ///   <para>
        ///     The returned dictionary maps names to <see cref="XElement" />s.
        ///   </para>
        /// </returns>

        public static SvgDefinitionsDict FromSvgElement(XElement svgElement)
        {
            // Only a direct defs child of svgElement is examined; defs nested deeper are not
            // found.
            if (svgElement == null)
                return EMPTY;

            // Only the first defs element is used, and only its direct children are registered.
            var defsElement = svgElement.Element(SvgConstants.NAME_defs);
            if (defsElement == null)
                return EMPTY;

            Dictionary<string, XElement> definitionsDict = new Dictionary<string, XElement>();
            foreach (XElement defElement in defsElement.Elements())
            {
                string id = defElement.Attribute("id")?.Value;
                // Where ids repeat, the first definition wins, and elements without an id are
                // skipped.
                if (!string.IsNullOrEmpty(id) && !definitionsDict.ContainsKey(id))
                {
                    definitionsDict.Add(id, defElement);
                }
            }

            return new SvgDefinitionsDict(definitionsDict);
        }

        SvgDefinitionsDict(Dictionary<string, XElement> definitionsDict)
        {
            this.definitionsDict = definitionsDict;
        }

        /// <summary>
        ///   Tries to obtain a definition by name.
        /// </summary>
        /// <param name="name">Sets the name of the definition.</param>
        /// <param name="definition">
        ///   Returns the <see cref="XElement" /> of the definition associated with <paramref name="name" />
        ///   (if the method returns <see langword="true" />).
        /// </param>
        /// <returns>
        ///   Returns <see langword="false" /> if the definition <paramref name="name" /> is not in the dictionary, otherwise <see langword="true" />.
        /// </returns>

        public bool TryGetDefinition(string name, out XElement definition)
        {
            // EMPTY carries a null dictionary, so this check keeps lookups on it from throwing.
            if (definitionsDict == null)
            {
                definition = null;
                return false;
            }
            // A null name throws ArgumentNullException from Dictionary.TryGetValue.
            return definitionsDict.TryGetValue(name, out definition);
        }
    }
}
