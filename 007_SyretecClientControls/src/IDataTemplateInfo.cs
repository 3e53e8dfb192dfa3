using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Describes the data template of a list item or a table cell: which control shows the item
    /// and how its properties are bound.
    /// </summary>
    public interface IDataTemplateInfo
    {
        /// <summary>
        /// Type of the control the template creates for each item.
        /// </summary>
        Type ControlType { get; }

        /// <summary>
        /// The template; built on first use and shared afterwards.
        /// </summary>
        DataTemplate DataTemplate { get; }
    }
}
