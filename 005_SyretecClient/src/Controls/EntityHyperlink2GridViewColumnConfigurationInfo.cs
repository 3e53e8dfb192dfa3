namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of links to an entity the rows refer to, as the table of the documents
    /// to be created names it; it has the defaults of <see cref="EntityHyperLinkGridViewColumnConfigurationInfo"/>.
    /// </summary>
    public class EntityHyperlink2GridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<EntityHyperLinkGridViewColumnDefinition>
    {
        public EntityHyperlink2GridViewColumnConfigurationInfo(EntityHyperLinkGridViewColumnDefinition definition, bool isVisible = true, double? width = null, bool fixMinWidth = false)
            : base(definition, isVisible, width, fixMinWidth)
        {
        }
    }
}
