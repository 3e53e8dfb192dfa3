using System;
using System.Collections;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A grid column whose cells show a control made from a data template: the header, the sorter and
    /// the template of the cells.
    /// </summary>
    public class ItemTemplateGridViewColumnDefinition
    {
        public ItemTemplateGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
        {
            Header = header;
            Sorter = sorter;
            ItemTemplateInfo = itemTemplateInfo ?? throw new ArgumentNullException(nameof(itemTemplateInfo));
        }

        public UserMessage Header { get; }

        public IComparer Sorter { get; }

        public IDataTemplateInfo ItemTemplateInfo { get; }

        /// <summary>
        /// The header text in the user's language.
        /// </summary>
        public string GetHeaderText()
        {
            return Header?.GetMessageText(UIData.Translator) ?? string.Empty;
        }

        /// <summary>
        /// A new column with the header and the cell template of this definition.
        /// </summary>
        public virtual GridViewColumn CreateGridViewColumn()
        {
            return new GridViewColumn
            {
                Header = GetHeaderText(),
                CellTemplate = ItemTemplateInfo.DataTemplate,
            };
        }
    }
}
