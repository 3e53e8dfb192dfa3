using System.Collections;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The settings of one column of one table: made by <see cref="IGridViewColumnConfigurationInfo.CreateConfiguration"/>
    /// and turned into the WPF column by the table viewer.
    /// </summary>
    public interface IGridViewColumnConfiguration
    {
        IGridViewColumnConfigurationInfo ConfigurationInfo { get; }

        /// <summary>
        /// False leaves the column out of the table.
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Width of the column; null lets the content decide.
        /// </summary>
        double? Width { get; set; }

        /// <summary>
        /// Sorts the rows by this column; null when the column cannot sort.
        /// </summary>
        IComparer Sorter { get; }

        /// <summary>
        /// Creates the column shown in the grid.
        /// </summary>
        GridViewColumn CreateGridViewColumn();
    }
}
