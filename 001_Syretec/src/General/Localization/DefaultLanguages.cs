/*
 * Maps a two-letter country code to a default language code through a fixed table that the private
 * constructor fills once for the single shared Instance. GetDefaultLanguageId looks the code up
 * and falls back to "en" for any code not in the table, so callers get a language code back for
 * any non-null input. The table is only read after construction.
 */
namespace Syretec.General.Localization
{
    using System.Collections.Generic;

    /// <summary>
    /// Ein Singleton.<br />
    /// Enthält eine Liste über die Standart Sprachen.
    /// </summary>
    public class DefaultLanguages
    {
        /// <summary>
        /// The instance.
        /// </summary>
        public static DefaultLanguages Instance { get; } = new DefaultLanguages();

        /// <summary>
        /// Keys are upper-case country codes compared with the dictionary's default case-sensitive
        /// comparer, so "at" misses "AT" and yields "en". Several countries share one language, for
        /// example AT, CH, DE and LI all map to "de".
        /// </summary>
        private readonly Dictionary<string, string> defaultLanguages;

        /// <summary>
        /// Private, so Instance is the only object and the table is built once.
        /// </summary>
        private DefaultLanguages()
        {
            this.defaultLanguages =
                new Dictionary<string , string>
                {
                    { "AD" , "ca" },
                    { "AL" , "sq" },
                    { "AT" , "de" },
                    { "BA" , "bs" },
                    { "BE" , "fr" },
                    { "BG" , "bg" },
                    { "BY" , "ru" },
                    { "CH" , "de" },
                    { "CY" , "el" },
                    { "CZ" , "cs" },
                    { "DE" , "de" },
                    { "DK" , "da" },
                    { "EE" , "et" },
                    { "ES" , "es" },
                    { "FI" , "fi" },
                    { "FO" , "fo" },
                    { "FR" , "fr" },
                    { "GB" , "en" },
                    { "GE" , "ka" },
                    { "GG" , "en" },
                    { "GR" , "el" },
                    { "HR" , "hr" },
                    { "HU" , "hu" },
                    { "IE" , "en" },
                    { "IM" , "en" },
                    { "JE" , "en" },
                    { "IS" , "is" },
                    { "IT" , "it" },
                    { "LI" , "de" },
                    { "LT" , "lt" },
                    { "LU" , "fr" },
                    { "LV" , "lv" },
                    { "MD" , "ro" },
                    { "ME" , "sr" },
                    { "MK" , "mk" },
                    { "MT" , "mt" },
                    { "NL" , "nl" },
                    { "NO" , "no" },
                    { "PL" , "pl" },
                    { "PT" , "pt" },
                    { "RO" , "ro" },
                    { "RS" , "sr" },
                    { "SE" , "sv" },
                    { "SI" , "sl" },
                    { "SK" , "sk" },
                    { "SM" , "it" },
                    { "TR" , "tr" },
                    { "UA" , "uk" },
                    { "XK" , "sq" }
                };
        }

        /// <summary>
        /// Liefert den Regionaler Kulturcode.
        /// </summary>
        /// <param name="countryId">Der ISO-Ländercode.</param>
        /// <returns>Der Regionaler Kulturcode.</returns>
        public string GetDefaultLanguageId(string countryId)
        {
            // A null countryId makes the dictionary throw ArgumentNullException rather than fall
            // back. For example, "BE" finds "fr" and returns it.
            if (this.defaultLanguages.TryGetValue(countryId, out string result))
            {
                return result;
            }

            // Reached for codes that are not listed, so "US" gives "en".
            return "en";
        }
    }
}
