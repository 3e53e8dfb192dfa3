using System;
using System.IO;

using Syretec.General.Info;

namespace Syretec.Resources
{
    /// <summary>
    /// Supplies the open source notice of the program as a file the about window can open: the
    /// notice the derived provider reads from its resources is written once to the program's
    /// folder under LocalApplicationData and found there afterwards.
    /// </summary>
    public abstract class OpenSourceFileProviderBase : IOpenSourceFileProvider
    {
        private readonly object syncRoot = new object();
        private readonly string fileName;

        /// <summary>
        /// fileName is the name the notice file gets in the program's folder.
        /// </summary>
        protected OpenSourceFileProviderBase(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(nameof(fileName));
            }
            this.fileName = fileName;
        }

        /// <summary>
        /// Full path of the notice file; the file is written on the first call if it does not
        /// exist yet.
        /// </summary>
        public string GetFilePath()
        {
            string path = Path.Combine(ApplicationInfo.Instance.DirectoryLocalApplicationData.FullName, fileName);

            lock (syncRoot)
            {
                if (!File.Exists(path))
                {
                    using (Stream source = OpenSourceFileStream())
                    {
                        if (source == null)
                        {
                            throw new InvalidOperationException("The open source notice " + fileName + " is not among the resources of the program.");
                        }

                        // Written to a temporary file first, so a failed write never leaves half a
                        // notice behind under the final name.
                        string temporaryPath = path + ".tmp";
                        using (var target = File.Create(temporaryPath))
                        {
                            source.CopyTo(target);
                        }
                        File.Move(temporaryPath, path, true);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Opens the notice as shipped with the program; null if it is missing.
        /// </summary>
        protected abstract Stream OpenSourceFileStream();
    }
}
