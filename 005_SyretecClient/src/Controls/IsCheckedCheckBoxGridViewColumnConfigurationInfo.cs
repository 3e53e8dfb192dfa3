namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of check boxes that check rows of a table in which several rows can be
    /// chosen: a box is checked while its row is selected in the table.
    /// </summary>
    public class IsCheckedCheckBoxGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<CheckBoxGridViewColumnDefinition>
    {
        public IsCheckedCheckBoxGridViewColumnConfigurationInfo(bool isVisible = true, double? width = null)
            : base(CheckBoxGridViewColumnDefinition.CreateListItemIsSelected(), isVisible, width, false)
        {
        }
    }
}
