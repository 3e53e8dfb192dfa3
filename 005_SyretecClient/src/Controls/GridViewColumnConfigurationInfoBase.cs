using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of the standard kinds (text, number, date, icon, link, check box): its
    /// definition, whether it shows, its width and whether the width the content first takes is
    /// kept as the least width of the column.
    /// </summary>
    public abstract class GridViewColumnConfigurationInfoBase<TDefinition> : ItemTemplateGridViewColumnConfigurationInfo<TDefinition>
        where TDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected GridViewColumnConfigurationInfoBase(TDefinition definition, bool isVisible, double? width, bool fixMinWidth)
            : base(definition, isVisible, width)
        {
            FixMinWidth = fixMinWidth;
        }

        /// <summary>
        /// True keeps the column at least as wide as its content made it when it was first shown.
        /// </summary>
        public bool FixMinWidth { get; }

        /// <summary>
        /// Each table gets a configuration of its own.
        /// </summary>
        public override IGridViewColumnConfiguration CreateConfiguration()
        {
            return new GridViewColumnConfigurationStandard<TDefinition>(this);
        }
    }
}
