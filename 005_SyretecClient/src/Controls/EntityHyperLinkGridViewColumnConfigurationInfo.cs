namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of links to an entity the rows refer to in a table: shown or not, its width (null lets the content decide)
    /// and whether the first width of the content is kept as its least width.
    /// </summary>
    public class EntityHyperLinkGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<EntityHyperLinkGridViewColumnDefinition>
    {
        public EntityHyperLinkGridViewColumnConfigurationInfo(EntityHyperLinkGridViewColumnDefinition definition, bool isVisible = true, double? width = null, bool fixMinWidth = false)
            : base(definition, isVisible, width, fixMinWidth)
        {
        }
    }
}
