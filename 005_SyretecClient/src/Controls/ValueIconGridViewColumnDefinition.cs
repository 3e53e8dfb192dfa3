using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of a value shown as icon (an exclusion state, a match result, ...): the cell shows
    /// the icon the icon control gives the value, with its name as tool tip; the rows sort by the
    /// value.
    /// </summary>
    public abstract class ValueIconGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected ValueIconGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
            : base(header, sorter, itemTemplateInfo)
        {
        }
    }

    /// <summary>
    /// A column of the value of type <typeparamref name="TValue"/> the selector picks from a row of
    /// type <typeparamref name="TViewModel"/>, shown by an icon control of type
    /// <typeparamref name="TIcon"/>.
    /// </summary>
    public class ValueIconGridViewColumnDefinition<TViewModel, TIcon, TValue> : ValueIconGridViewColumnDefinition
        where TIcon : SCValueIcon, new()
    {
        public ValueIconGridViewColumnDefinition(UserMessage header, Expression<Func<TViewModel, TValue>> selector)
            : base(header,
                new PropertyComparer<TViewModel, TValue>(ColumnValueSelector.Compile(selector), Comparer<TValue>.Default),
                new DataTemplateInfo<TIcon>(
                    new PropertyBindingDefinitionVMP<TIcon, TViewModel, TValue>(c => c.SCValue, selector)))
        {
            Selector = selector;
        }

        /// <summary>
        /// The value of a row.
        /// </summary>
        public Expression<Func<TViewModel, TValue>> Selector { get; }
    }
}
