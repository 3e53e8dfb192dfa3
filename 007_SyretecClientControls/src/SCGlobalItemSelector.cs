using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Check box that selects or deselects all items of a list at once; its state is undefined
    /// (null) while only some items are selected.
    /// </summary>
    public class SCGlobalItemSelector : SCCheckBox
    {
        private static readonly Type ThisClass = typeof(SCGlobalItemSelector);

        public static readonly DependencyProperty SCIsSelectedProperty = DependencyProperty.Register(
            nameof(SCIsSelected), typeof(bool?), ThisClass,
            new FrameworkPropertyMetadata { DefaultValue = false, BindsTwoWayByDefault = true });

        public SCGlobalItemSelector()
        {
            IsThreeState = false;
            SetBinding(IsCheckedProperty, new System.Windows.Data.Binding(nameof(SCIsSelected)) { RelativeSource = System.Windows.Data.RelativeSource.Self, Mode = System.Windows.Data.BindingMode.TwoWay });
        }

        public bool? SCIsSelected
        {
            get { return (bool?)GetValue(SCIsSelectedProperty); }
            set { SetValue(SCIsSelectedProperty, value); }
        }
    }
}
