using System.Xml.Linq;

namespace Syretec.General.Svg
{
    /// <summary>
    ///   Provides standard values for referencing <c>SVG</c> constructs.
    /// </summary>

    public static partial class SvgConstants
    {
        /// <summary>
        ///   Namespace for <c>SVG</c> constructions.
        /// </summary>

        public const string NAMESPACE_SVG = @"http://www.w3.org/2000/svg";
        /// <summary>
        ///   Namespace for <c>XLINK</c> constructions.
        /// </summary>

        public const string NAMESPACE_XLINK = @"http://www.w3.org/1999/xlink";
        /// <summary>
        ///   An <see cref="XName" /> to search for <c>XML</c> elements of the form &lt;svg:defs&gt;
        /// </summary>

        public static readonly XName NAME_defs = XNamespace.Get(NAMESPACE_SVG).GetName("defs");
        /// <summary>
        /// In SVG, href is normally written in the XLink namespace, hence the separate
        /// NAME_href_xl.
        /// </summary>
        public static readonly XName NAME_stop = XNamespace.Get(NAMESPACE_SVG).GetName("stop");
        public static readonly XName NAME_href = XNamespace.None.GetName("href");
        public static readonly XName NAME_href_xl = XNamespace.Get(NAMESPACE_XLINK).GetName("href");
    }
}
