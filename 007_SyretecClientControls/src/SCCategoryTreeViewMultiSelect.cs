/*
 * A category tree variant that adds nothing to SCCategoryTreeViewBase except its own default style
 * key, so its template and appearance come from a style keyed on this type.
 */
using System.Windows;
using Syretec.Client.Controls;

namespace Syretec.Client.Controls
{
    public class SCCategoryTreeViewMultiSelect : SCCategoryTreeViewBase
    {
        private static readonly System.Type ThisClass = typeof(SCCategoryTreeViewMultiSelect);

        static SCCategoryTreeViewMultiSelect()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, 
                                                        new FrameworkPropertyMetadata(ThisClass));
        }
    }
}
