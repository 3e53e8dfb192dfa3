/*
 * Holds one table's settings for a template column, starting from the info's defaults so
 * visibility and width can later change per table. CreateGridViewColumn builds the column from the
 * info's definition and only then applies the width, while Sorter comes from the definition
 * unchanged.
 */
using System;
using System.Collections;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The settings of a template column in one table; they start from the defaults of the info.
    /// </summary>
    public class ItemTemplateGridViewColumnConfiguration<TDefinition, TInfo> : IGridViewColumnConfiguration
        where TDefinition : ItemTemplateGridViewColumnDefinition
        where TInfo : ItemTemplateGridViewColumnConfigurationInfo<TDefinition>
    {
        public ItemTemplateGridViewColumnConfiguration(TInfo configurationInfo)
        {
            // Throwing here keeps Info non-null, which Sorter and CreateGridViewColumn rely on.
            Info = configurationInfo ?? throw new ArgumentNullException(nameof(configurationInfo));
            IsVisible = configurationInfo.DefaultIsVisible;
            Width = configurationInfo.DefaultWidth;
        }

        public TInfo Info { get; }

        public IGridViewColumnConfigurationInfo ConfigurationInfo => Info;

        public bool IsVisible { get; set; }

        public double? Width { get; set; }

        public IComparer Sorter => Info.Definition.Sorter;

        public virtual GridViewColumn CreateGridViewColumn()
        {
            GridViewColumn column = Info.Definition.CreateGridViewColumn();
            // A null Width keeps whatever width the definition's new column already has.
            if (Width.HasValue)
            {
                column.Width = Width.Value;
            }
            return column;
        }
    }
}
