using System;
using System.Collections.Generic;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Configuration of the columns of a table, known by its name, e.g. "DOC" for the tables of
    /// documents; the tables that share a name share their configuration. It keeps the widths the
    /// user gave the columns, by column header, while the program runs, so a table that builds its
    /// columns anew shows them as the user left them.
    /// </summary>
    public class GridViewConfigViewModel : ViewModel
    {
        private static readonly Dictionary<string, Dictionary<string, double>> columnWidthsByConfig = new Dictionary<string, Dictionary<string, double>>();

        /// <summary>
        /// Raised for every change of the settings of a configuration name: the name and whether the
        /// settings were put back to the defaults.
        /// </summary>
        private static event Action<string, bool> SettingsChanged;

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

        /// <summary>
        /// True while the user has given at least one column a width of his own.
        /// </summary>
        public bool HasColumnWidths => columnWidthsByConfig.TryGetValue(ConfigName, out Dictionary<string, double> widths) && widths.Count > 0;

        /// <summary>
        /// Raised when the settings were put back to the defaults; the tables build their columns
        /// anew.
        /// </summary>
        public event EventHandler SettingsReset;

        /// <summary>
        /// The width the user gave the column; null while it has the width of its definition.
        /// </summary>
        public double? GetColumnWidth(string columnHeader)
        {
            if (columnHeader != null && columnWidthsByConfig.TryGetValue(ConfigName, out Dictionary<string, double> widths)
                && widths.TryGetValue(columnHeader, out double width))
                return width;
            return null;
        }

        /// <summary>
        /// Keeps the width the user gave the column.
        /// </summary>
        public void SetColumnWidth(string columnHeader, double width)
        {
            if (string.IsNullOrEmpty(columnHeader) || double.IsNaN(width) || width <= 0)
                return;

            if (!columnWidthsByConfig.TryGetValue(ConfigName, out Dictionary<string, double> widths))
                columnWidthsByConfig[ConfigName] = widths = new Dictionary<string, double>();
            if (widths.TryGetValue(columnHeader, out double old) && old == width)
                return;

            widths[columnHeader] = width;
            SettingsChanged?.Invoke(ConfigName, false);
        }

        /// <summary>
        /// Puts the columns of the tables of this name back to the widths of their definitions.
        /// </summary>
        public void ResetSettings()
        {
            if (columnWidthsByConfig.Remove(ConfigName))
                SettingsChanged?.Invoke(ConfigName, true);
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            SettingsChanged += OnSettingsChanged;
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            SettingsChanged -= OnSettingsChanged;
            base.CloseData(evt);
        }

        private void OnSettingsChanged(string configName, bool reset)
        {
            if (configName != ConfigName)
                return;

            OnPropertyChanged(nameof(HasColumnWidths));
            if (reset)
                SettingsReset?.Invoke(this, EventArgs.Empty);
        }
    }
}
