using System.ComponentModel;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The settings of a column of the standard kinds in one table. A column whose info fixes its
    /// least width does not get narrower than the width its content first took.
    /// </summary>
    public class GridViewColumnConfigurationStandard<TDefinition>
        : ItemTemplateGridViewColumnConfiguration<TDefinition, GridViewColumnConfigurationInfoBase<TDefinition>>
        where TDefinition : ItemTemplateGridViewColumnDefinition
    {
        public GridViewColumnConfigurationStandard(GridViewColumnConfigurationInfoBase<TDefinition> configurationInfo)
            : base(configurationInfo)
        {
        }

        public override GridViewColumn CreateGridViewColumn()
        {
            GridViewColumn column = base.CreateGridViewColumn();
            if (Info.FixMinWidth)
            {
                KeepMinWidth(column);
            }
            return column;
        }

        /// <summary>
        /// The first width the column takes is its least width; GridViewColumn has no MinWidth, so
        /// a narrower width set by the user is put back.
        /// </summary>
        private static void KeepMinWidth(GridViewColumn column)
        {
            double minWidth = 0;
            ((INotifyPropertyChanged)column).PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName != nameof(GridViewColumn.ActualWidth))
                {
                    return;
                }
                if (minWidth <= 0)
                {
                    minWidth = column.ActualWidth;
                }
                else if (column.ActualWidth < minWidth)
                {
                    column.Width = minWidth;
                }
            };
        }
    }
}
