using System;
using System.ComponentModel;
using System.Reflection;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The licence notice of the program as views show it, e.g. the about box. There is one for
    /// the whole program; every view model hands out the same one. The notice is the copyright
    /// of the started program file; it is shown once a view (the main window) turns
    /// DisplayLicenseText on. It checks nothing.
    /// </summary>
    public sealed class LicenseData : INotifyPropertyChanged
    {
        private static readonly Lazy<LicenseData> instance = new Lazy<LicenseData>(() => new LicenseData(Assembly.GetEntryAssembly() ?? typeof(LicenseData).Assembly));

        private readonly string notice;
        private bool displayLicenseText;

        private LicenseData(Assembly programAssembly)
        {
            this.notice = programAssembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The licence data of the program.
        /// </summary>
        public static LicenseData Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// True once the licence notice is to be shown; until then LicenseText is empty.
        /// </summary>
        public bool DisplayLicenseText
        {
            get { return this.displayLicenseText; }
            set
            {
                if (this.displayLicenseText != value)
                {
                    this.displayLicenseText = value;
                    this.OnPropertyChanged(nameof(this.DisplayLicenseText));
                    this.OnPropertyChanged(nameof(this.LicenseText));
                }
            }
        }

        /// <summary>
        /// The licence notice while DisplayLicenseText is on, else empty.
        /// </summary>
        public string LicenseText
        {
            get { return this.displayLicenseText ? this.notice : string.Empty; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
