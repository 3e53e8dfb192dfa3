using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Key constants to retrieve styles from the document management system resource dictionary.
    /// </summary>
    static public class DocMgmtStyleKeys
    {
        /// <summary>
        /// This must stay above the keys below, because static initializers run in textual order.
        /// </summary>
        static private readonly Type ThisClass = typeof(DocMgmtStyleKeys);

        /// <summary>
        /// Apply this to Run items inside of TextBlock controls that display items which have a filter applied.
        /// </summary>
        static public ComponentResourceKey TextIsFiltered { get; } = new ComponentResourceKey(ThisClass, nameof(TextIsFiltered));

        /// <summary>
        /// Apply this to Run items inside of TextBlock controls that display items that are highlighted by some feature.
        /// </summary>
        static public ComponentResourceKey TextHighlighted { get; } = new ComponentResourceKey(ThisClass, nameof(TextHighlighted));

        /// <summary>
        /// Apply this to Run items inside of TextBlock controls that show additional information.
        /// </summary>
        static public ComponentResourceKey TextInfo { get; } = new ComponentResourceKey(ThisClass, nameof(TextInfo));

        /// <summary>
        /// Each id comes from nameof, so renaming a property changes its key. Any dictionary entry
        /// written with a literal ResourceId has to be renamed along with it.
        /// </summary>
        static public ComponentResourceKey DataGridCellEntityDrop { get; } = new ComponentResourceKey(ThisClass, nameof(DataGridCellEntityDrop));
    }
}
