/*
 * Opens a file with its associated application, or opens a folder view, by launching explorer and
 * returning the name of the started process.
 */
using System.Diagnostics;

namespace Syretec.General.OperatingSystem
{
    public static class ProcessStarter
    {
        /// <summary>
        /// Windows spziefische Lösung
        /// </summary>
        public static ProcessInfo StartStandardApp(string filePath)
        {
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "explorer";
                // Quotes are stripped before wrapping so the path stays a single argument; a null
                // path becomes an empty quoted argument.
                p.StartInfo.Arguments = "\"" + filePath?.Replace("\"", string.Empty) + "\"";
                p.Start();
                // The name is read before the using block disposes the Process.
                return ProcessInfo.Create(p);
            }
        }

        /// <summary>
        /// Windows spziefische Lösung
        /// Pfad muss null sein wenn die Hauptseite angezeigt werden soll
        /// </summary>
        public static ProcessInfo StartFileExplorer(string directoryPath = null)
        {
            using (Process p = new Process())
            {
                p.StartInfo.FileName = "explorer";
                // A null or empty path means no argument, so explorer opens its default view.
                if (!string.IsNullOrEmpty(directoryPath))
                {
                    p.StartInfo.Arguments = "\"" + directoryPath.Replace("\"", string.Empty) + "\"";
                }
                p.Start();
                return ProcessInfo.Create(p);
            }
        }
    }
}
