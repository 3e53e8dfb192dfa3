namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of a date in a table: shown or not, its width (null lets the content decide)
    /// and whether the first width of the content is kept as its least width.
    /// </summary>
    public class DateTimeGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<DateTimeGridViewColumnDefinition>
    {
        public DateTimeGridViewColumnConfigurationInfo(DateTimeGridViewColumnDefinition definition, bool isVisible = true, double? width = null, bool fixMinWidth = false)
            : base(definition, isVisible, width, fixMinWidth)
        {
        }
    }
}
