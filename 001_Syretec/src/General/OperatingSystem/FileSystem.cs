using System;

namespace Syretec.General.OperatingSystem
{
    public static class FileSystem
    {
        /// <summary>
        /// Windows/Linux/Mac spziefisch
        /// Der Vergleich ist case insensitive
        /// Null Pfade werden ungleich behandelt als leere Pfade
        /// </summary>
        public static bool ArePathesEqual(string path1, string path2)
        {
            if (path1 == path2)
            {
                return true;
            }

            if (path1 == null || path2 == null)
            {
                return false;
            }

            return StringComparer.OrdinalIgnoreCase.Compare(path1, path2) == 0;
        }

        public static bool ContainsPath(string container, string path)
        {
            if (container == path)
            {
                return true;
            }

            if (container == null || path == null)
            {
                return false;
            }

            // The container ends at a separator, so a sibling whose name begins with it is not inside.
            return path.StartsWith(container, StringComparison.OrdinalIgnoreCase)
                && (path.Length == container.Length || System.IO.Path.EndsInDirectorySeparator(container)
                    || System.IO.Path.EndsInDirectorySeparator(path.Substring(0, container.Length + 1)));
        }
    }
}
