/*
 * Joins optional person-name parts into one display string, putting single spaces only between the
 * parts that are present.
 */
using System;
using System.Text;

namespace Syretec.General
{
    public static class DocMgmtNameHelper
    {
        #region Public methods

        /// <summary>
        /// Hilfsmethode zum bilden des Vollständigen Namen einer Person
        /// </summary>
        public static String GetPersonFullName(String title, String firstName, String lastName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The title goes first with no separator, because nothing can precede it.
            if (!String.IsNullOrEmpty(title))
            {
                stringBuilder.Append(title);
            }

            if (!String.IsNullOrEmpty(firstName))
            {
                // A space is added only when text already precedes, so there is never a leading
                // space: ("Dr.", null, "B") gives "Dr. B".
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append(firstName);
            }

            // Whitespace-only parts are not IsNullOrEmpty, so a value of " " is still appended
            // with its separator.
            if (!String.IsNullOrEmpty(lastName))
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append(lastName);
            }

            // If all three parts are null or empty, the builder stays empty and an empty string is
            // returned.
            return stringBuilder.ToString();
        }

        #endregion
    }
}
