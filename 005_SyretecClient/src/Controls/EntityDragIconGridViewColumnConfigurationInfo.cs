namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of the drag icons of the entities in a table: shown or not, its width (null lets the content decide)
    /// and whether the first width of the content is kept as its least width.
    /// </summary>
    public class EntityDragIconGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<EntityDragIconGridViewColumnDefinition>
    {
        public EntityDragIconGridViewColumnConfigurationInfo(EntityDragIconGridViewColumnDefinition definition, bool isVisible = true, double? width = null, bool fixMinWidth = false)
            : base(definition, isVisible, width, fixMinWidth)
        {
        }
    }
}
