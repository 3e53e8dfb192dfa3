using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of check boxes: the cell shows a yes/no value of the row, and checking the box
    /// changes the value.
    /// </summary>
    public class CheckBoxGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        /// <summary>
        /// A column of the yes/no value the selector picks from a row; the rows sort by it.
        /// </summary>
        public static CheckBoxGridViewColumnDefinition Create<TViewModel>(UserMessage header, Expression<Func<TViewModel, bool>> selector)
        {
            if (selector == null)
            {
                throw new ArgumentNullException(nameof(selector));
            }

            return new CheckBoxGridViewColumnDefinition(header,
                new PropertyComparer<TViewModel, bool>(ColumnValueSelector.Compile(selector), Comparer<bool>.Default),
                () =>
                {
                    Binding binding = BindingPathBuilder.CreateRelativeBinding(selector);
                    binding.Mode = BindingMode.TwoWay;
                    binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    return binding;
                });
        }

        /// <summary>
        /// A column whose check box shows and sets whether the row is selected: the property
        /// IsSelected of the row itself.
        /// </summary>
        internal static CheckBoxGridViewColumnDefinition CreateRowIsSelected()
        {
            return new CheckBoxGridViewColumnDefinition(null, null,
                () => new Binding("IsSelected") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
        }

        /// <summary>
        /// A column whose check box shows and sets whether the row is selected in the list that
        /// shows it, so that several rows can be checked one by one.
        /// </summary>
        internal static CheckBoxGridViewColumnDefinition CreateListItemIsSelected()
        {
            return new CheckBoxGridViewColumnDefinition(null, null,
                () => new Binding(Selector.IsSelectedProperty.Name)
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1),
                    Mode = BindingMode.TwoWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                });
        }

        private CheckBoxGridViewColumnDefinition(UserMessage header, IComparer sorter, Func<Binding> createIsCheckedBinding)
            : base(header, sorter, new DataTemplateInfo<SCCheckBox>(
                new CellBindingDefinition(ToggleButton.IsCheckedProperty, createIsCheckedBinding),
                new CellValueDefinition(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center)))
        {
        }
    }
}
