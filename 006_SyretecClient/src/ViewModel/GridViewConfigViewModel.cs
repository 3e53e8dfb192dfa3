using System;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Configuration of the columns of a table, known by its name, e.g. "DOC" for the tables of
    /// documents; the tables that share a name share their configuration.
    /// </summary>
    public class GridViewConfigViewModel : ViewModel
    {
        public GridViewConfigViewModel(string configName)
        {
            if (string.IsNullOrEmpty(configName))
                throw new ArgumentNullException(nameof(configName));

            ConfigName = configName;
        }

        /// <summary>
        /// Name of the configuration.
        /// </summary>
        public string ConfigName { get; }
    }
}
