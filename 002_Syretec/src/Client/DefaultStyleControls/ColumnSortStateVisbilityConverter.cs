/*
 * Turns a ColumnSortState into a Visibility for one-way WPF bindings: a value equal to
 * TargetSortState gives TargetVisibility, and anything else gives DefaultVisibility.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.DefaultStyleControls
{
    public class ColumnSortStateVisbilityConverter
        : IValueConverter
    {
        #region Public Methods

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            Visibility result = DefaultVisibility;
            // A null, or a boxed value of any other type, fails this test and so also falls back
            // to DefaultVisibility.
            if( value is ColumnSortState )
            {
                var checkVal = (ColumnSortState)value;
                if( checkVal == TargetSortState )
                {
                    result = TargetVisibility;
                }
            }
            return result;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Only the source-to-target direction is supported, so a two-way binding that reaches
            // this method throws.
            throw new NotSupportedException();
        }

        #endregion Public Methods

        #region Public Properties

        public ColumnSortState TargetSortState
        {
            get;
            set;
        }

        public Visibility TargetVisibility
        {
            get;
            set;
        }

        /// <summary>
        /// If this is never set, it keeps the enum's zero value, Visibility.Visible, so unmatched
        /// states are shown.
        /// </summary>
        public Visibility DefaultVisibility
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
