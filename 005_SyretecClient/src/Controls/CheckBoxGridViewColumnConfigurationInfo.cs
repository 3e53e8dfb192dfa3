namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of check boxes in a table: shown or not, its width (null lets the content decide)
    /// and whether the first width of the content is kept as its least width.
    /// </summary>
    public class CheckBoxGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<CheckBoxGridViewColumnDefinition>
    {
        public CheckBoxGridViewColumnConfigurationInfo(CheckBoxGridViewColumnDefinition definition, bool isVisible = true, double? width = null, bool fixMinWidth = false)
            : base(definition, isVisible, width, fixMinWidth)
        {
        }
    }
}
