namespace Syretec.General.Info
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Ein Singleton.<br />
    /// Hält diverse Applikations Informationen bereit.
    /// </summary>
    [SuppressMessage("SonarLint.CodeSmell", "S3885:\"Assembly.Load\" should be used", Justification = "Not applicable.")]
    public sealed class ApplicationInfo
    {
        /// <summary>
        /// Hole die Instanz.
        /// </summary>
        public static ApplicationInfo Instance { get; } = new ApplicationInfo();

        private readonly DirectoryInfo directoryLocalApplicationData;
        private readonly DirectoryInfo directoryTrace;
        private readonly string productName;

        private ApplicationInfo()
        {
            // GetEntryAssembly can return null when the code is hosted from unmanaged code, and in
            // that case this constructor throws.
            object[] attr1s = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            // The product name is taken only when exactly one attribute is present. Otherwise a
            // name derived from the process is used, for example "Process.myapp".
            if (attr1s.Length == 1)
            {
                AssemblyProductAttribute attr = (AssemblyProductAttribute)attr1s[0];

                this.productName = attr.Product;
            }
            else
            {
                this.productName = $"Process.{Process.GetCurrentProcess().ProcessName}";
            }

            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // already exists. The path is LocalApplicationData\Syretec\<product>.
            this.directoryLocalApplicationData =
                Directory.CreateDirectory(
                    Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) ,
                        "Syretec" ,
                        productName));

            // The trace folder is created when the singleton is first accessed, so any I/O failure
            // surfaces there.
            this.directoryTrace = this.directoryLocalApplicationData.CreateSubdirectory("Trace");
        }

        /// <summary>
        /// Hole das %LocalAppData%-Unterverzeichnis dieser Applikation.
        /// </summary>
        public DirectoryInfo DirectoryLocalApplicationData => this.directoryLocalApplicationData;

        /// <summary>
        /// Hole das <see cref="DirectoryLocalApplicationData"/>-Unterverzeichnis für das Tracing.
        /// </summary>
        public DirectoryInfo DirectoryTrace => this.directoryTrace;

        /// <summary>
        /// Hole der Namen des Produktes.
        /// </summary>
        public string ProductName => this.productName;

        /// <inheritdoc />
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}: Liefert Informationen zu der Klasse", typeof(ApplicationInfo).FullName);
        }
    }
}
