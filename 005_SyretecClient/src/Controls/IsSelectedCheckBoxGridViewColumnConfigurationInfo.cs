namespace Syretec.Client.Controls
{
    /// <summary>
    /// Defaults of a column of check boxes that show and set the property IsSelected of the rows
    /// (e.g. the new documents that are to be created).
    /// </summary>
    public class IsSelectedCheckBoxGridViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<CheckBoxGridViewColumnDefinition>
    {
        public IsSelectedCheckBoxGridViewColumnConfigurationInfo(bool isVisibleByDefault = true, double? width = null)
            : base(CheckBoxGridViewColumnDefinition.CreateRowIsSelected(), isVisibleByDefault, width, false)
        {
        }
    }
}
