namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column a table can show: whether it is shown and how wide it is until the user changes
    /// it. Every table creates its own configuration of the column, which keeps the settings of
    /// that table.
    /// </summary>
    public interface IGridViewColumnConfigurationInfo
    {
        /// <summary>
        /// True when the column is shown until the user hides it.
        /// </summary>
        bool DefaultIsVisible { get; }

        /// <summary>
        /// Width of the column until the user changes it; null lets the content decide.
        /// </summary>
        double? DefaultWidth { get; }

        /// <summary>
        /// Creates the configuration of the column for one table.
        /// </summary>
        IGridViewColumnConfiguration CreateConfiguration();
    }
}
