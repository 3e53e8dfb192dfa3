using System;
using System.Collections;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of text: its cells show a text of the row, cut with an ellipsis when the column
    /// is too narrow, and the rows sort by that text.
    /// </summary>
    public abstract class StringGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected StringGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
            : base(header, sorter, itemTemplateInfo)
        {
        }
    }

    /// <summary>
    /// A column of the text the selector picks from a row of type <typeparamref name="TViewModel"/>.
    /// </summary>
    public class StringGridViewColumnDefinition<TViewModel> : StringGridViewColumnDefinition
    {
        public StringGridViewColumnDefinition(UserMessage header, Expression<Func<TViewModel, string>> selector)
            : base(header,
                new PropertyComparer<TViewModel, string>(ColumnValueSelector.Compile(selector), StringComparer.CurrentCultureIgnoreCase),
                new DataTemplateInfo<TextBlock>(
                    new PropertyBindingDefinitionVMP<TextBlock, TViewModel, string>(c => c.Text, selector),
                    new CellValueDefinition(TextBlock.TextTrimmingProperty, TextTrimming.CharacterEllipsis)))
        {
            Selector = selector;
        }

        /// <summary>
        /// The text of a row.
        /// </summary>
        public Expression<Func<TViewModel, string>> Selector { get; }
    }
}
