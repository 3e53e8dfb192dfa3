using System;
using System.Collections;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of a value shown by the name its descriptor gives it (e.g. "Fixed value" for a
    /// default value type): the cell shows the translated name, the rows sort by it. A value
    /// without a descriptor shows as it is.
    /// </summary>
    public class ValueDescStringGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        /// <summary>
        /// A column of the value the selector picks, named by the descriptors of the map.
        /// </summary>
        public static ValueDescStringGridViewColumnDefinition Create<TViewModel, TValue>(UserMessage header,
            Expression<Func<TViewModel, TValue>> selector, ValueDescriptorMap<TValue> valueDescriptorMap)
        {
            if (selector == null)
            {
                throw new ArgumentNullException(nameof(selector));
            }
            if (valueDescriptorMap == null)
            {
                throw new ArgumentNullException(nameof(valueDescriptorMap));
            }

            Func<TViewModel, TValue> getValue = ColumnValueSelector.Compile(selector);
            var sorter = new PropertyComparer<TViewModel, string>(row => GetText(valueDescriptorMap, getValue(row)), StringComparer.CurrentCultureIgnoreCase);

            var itemTemplateInfo = new DataTemplateInfo<TextBlock>(
                new CellBindingDefinition(TextBlock.TextProperty, () =>
                {
                    Binding binding = BindingPathBuilder.CreateRelativeBinding(selector);
                    binding.Mode = BindingMode.OneWay;
                    binding.Converter = new CellTextConverter((value, culture) => value is TValue typed ? GetText(valueDescriptorMap, typed) : value.ToString());
                    return binding;
                }));

            return new ValueDescStringGridViewColumnDefinition(header, sorter, itemTemplateInfo);
        }

        private ValueDescStringGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
            : base(header, sorter, itemTemplateInfo)
        {
        }

        private static string GetText<TValue>(ValueDescriptorMap<TValue> valueDescriptorMap, TValue value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return valueDescriptorMap.GetDescriptorByValue(value)?.Name?.GetMessageText(UIData.Translator) ?? value.ToString();
        }
    }
}
