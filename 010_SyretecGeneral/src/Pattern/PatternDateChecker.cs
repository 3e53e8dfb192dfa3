/*
 * Finds a calendar date inside a string by turning a y/m/d date pattern into a regular expression.
 * TryCreate lets PatternHelper.ValidateDatePattern accept the pattern, then escapes it and swaps
 * each y, m and d run for a named digit group. The public TryGetDate scans the input for matches
 * and hands each to the private overload, which parses the groups, expands a two-digit year and
 * range-checks the result. The regex, the year mode and the min/max bounds are fixed per instance,
 * and since no other state is written, calls do not affect each other.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Syretec.General.Pattern
{
        /// <summary>
        /// Prüft einen String auf Vorhandeinsein von Textstücken, die sich zu Datum zusammenfügen lassen,
        /// anhand eines vorgegebenen Patterns
        /// </summary>
        public class PatternDateChecker
        {
                /// <summary>
                /// Group names read back in the private TryGetDate; TryCreate writes the same names
                /// as string literals, and both spellings must stay equal.
                /// </summary>
                private const string GROUP_YEAR = "YEAR";

                private const string GROUP_MONTH = "MONTH";

                private const string GROUP_DAY = "DAY";

                private readonly Regex regex;

                /// <summary>
                /// True when the pattern has a yy run instead of yyyy; validation allows only these
                /// two year lengths, so the absence of yyyy means yy.
                /// </summary>
                private readonly bool hasTwoDigitYear;

                private readonly DateTime minDate;

                private readonly DateTime maxDate;


                /// <summary>
                /// Erstellt ein PatternDateChecker-Objekt
                /// </summary>
                /// <param name="pattern"></param>
                /// <param name="minDate"></param>
                /// <param name="maxDate"></param>
                /// <param name="checker"></param>
                /// <returns></returns>
                public static bool TryCreate(string pattern, DateTime minDate, DateTime maxDate, out PatternDateChecker checker)
                {
                        checker = null;

                        // Validation guarantees exactly one run each of y (2 or 4 long), m and d
                        // (1 or 2 long), so every regex built below has all three named groups.
                        if (!PatternHelper.ValidateDatePattern(pattern))
                        {
                                return false;
                        }

                        // Escaping makes every other character match literally, e.g. the '.' in
                        // "dd.mm.yyyy" matches only a dot; y, m and d are plain letters and pass
                        // through unchanged, so the replacements below still find them.
                        pattern = Regex.Escape(pattern);
                        bool hasTwoDigitYear = !pattern.Contains("yyyy");
                        // Longer runs are replaced before shorter ones, since replacing yy first
                        // would turn yyyy into two year groups; the inserted group names are upper
                        // case, so the later lower-case replacements leave them alone.
                        pattern = pattern.Replace("yyyy", "(?<YEAR>[0-9]{4})");
                        pattern = pattern.Replace("yy", "(?<YEAR>[0-9]{2})");
                        pattern = pattern.Replace("mm", "(?<MONTH>[0-9]{2})");
                        // A single m accepts one or two digits, and the greedy optional digit
                        // takes two when available, so month text "11" is read as 11, not 1; the
                        // same holds for d below.
                        pattern = pattern.Replace("m", "(?<MONTH>[0-9][0-9]?)");
                        pattern = pattern.Replace("dd", "(?<DAY>[0-9]{2})");
                        pattern = pattern.Replace("d", "(?<DAY>[0-9][0-9]?)");

                        // The regex has no anchors, so a date can be found anywhere in the input,
                        // not only at its start.
                        checker = new PatternDateChecker(new Regex(pattern), hasTwoDigitYear, minDate, maxDate);
                        return true;
                }


                /// <summary>
                /// Konstruktor.
                /// </summary>
                /// <param name="regex"></param>
                /// <param name="hasTwoDigitYear"></param>
                /// <param name="minDate"></param>
                /// <param name="maxDate"></param>
                private PatternDateChecker(Regex regex, bool hasTwoDigitYear, DateTime minDate, DateTime maxDate)
                {
                        this.regex = regex;
                        this.minDate = minDate;
                        this.maxDate = maxDate;
                        this.hasTwoDigitYear = hasTwoDigitYear;
                }

                /// <summary>
                /// Prüft einen gefundenen Treffer und gibt den daraus gebildeten DateTime-Wert zurück.
                /// </summary>
                /// <param name="match"></param>
                /// <param name="result"></param>                
                /// <returns></returns>
                private bool TryGetDate(Match match, out DateTime result)
                {
                        result = default(DateTime);

                        if (!match.Success)
                        {
                                return false;
                        }

                        // Werte lesen
                        int year = int.Parse(match.Groups[GROUP_YEAR].Value, CultureInfo.InvariantCulture);
                        // The year, month and day groups hold only ASCII digits, at most four, so
                        // these parses cannot fail or overflow.
                        int month = int.Parse(match.Groups[GROUP_MONTH].Value, CultureInfo.InvariantCulture);
                        int day = int.Parse(match.Groups[GROUP_DAY].Value, CultureInfo.InvariantCulture);

                        // Jahreszahl aufbereiten
                        if (hasTwoDigitYear)
                        {
                                // Two-digit years pivot on maxDate: with a maxDate year of 2030
                                // the threshold is 30, so "07" becomes 2007 and "31" becomes 1931.
                                if (year <= maxDate.Year - 2000)
                                {
                                        year += 2000;
                                }
                                else
                                {
                                        year += 1900;
                                }
                        }

                        // Jahr prüfen
                        if (year < 1)
                        {
                                // Year 0, reachable only through a four-digit "0000", is not a
                                // valid DateTime year and would make DaysInMonth throw.
                                return false;
                        }

                        // Monat prüfen
                        if (month < 1 || month > 12)
                        {
                                // Month 0 or 13 and above ends here, before DaysInMonth, which
                                // would throw for such values.
                                return false;
                        }

                        // Tag prüfen
                        if (day < 1 || day > DateTime.DaysInMonth(year, month))
                        {
                                // DaysInMonth accounts for leap years, so day 29 of month 2 passes
                                // only in a leap year.
                                return false;
                        }

                        // Datums-Grenzen prüfen
                        result = new DateTime(year, month, day);
                        // Both bounds are inclusive; a date outside them is rejected, and because
                        // the public overload keeps scanning, a later match in the same string can
                        // still succeed.
                        if (result < minDate || result > maxDate)
                        {
                                return false;
                        }

                        return true;
                }

                /// <summary>
                /// Führt den Check durch und gibt den gefundenen DateTime-Wert zurück.
                /// Wenn in der Zeichenkette mehrere passende Werte vorhanden sind, wird der erste (links)
                /// zurückgegeben.
                /// </summary>
                /// <param name="input"></param>
                /// <param name="result"></param>
                /// <returns></returns>
                public bool TryGetDate(string input, out DateTime result)
                {
                        result = default(DateTime);

                        // Null or empty input returns false before the regex runs.
                        if (string.IsNullOrEmpty(input))
                        {
                                return false;
                        }

                        // Matches come left to right and do not overlap, so the leftmost match
                        // that passes every check is the one returned.
                        MatchCollection matches = regex.Matches(input);

                        foreach (Match match in matches)
                        {
                                if (TryGetDate(match, out result))
                                {
                                        return true;
                                }
                        }

                        // Also reached when matches exist but none forms a valid date within the
                        // bounds.
                        return false;
                }
        }
}
