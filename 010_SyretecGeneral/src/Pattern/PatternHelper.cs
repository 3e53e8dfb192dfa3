/*
 * Checks that a date pattern names each of y, m and d as one unbroken run of an allowed length, so
 * that PatternDateChecker can build a regex with exactly one year, one month and one day group.
 * ValidateDatePattern walks the string once, groups adjacent equal key letters into PatternInfo
 * runs keyed by letter, and then checks the run lengths. Only lower-case y, m and d are keys;
 * every other character, including upper-case Y, M and D, acts as a separator.
 */
using System.Collections.Generic;

namespace Syretec.General.Pattern
{
        /// <summary>
        /// Klasse zum Aufbereiten von Mustern und nützliche Funktionalitäten.
        /// </summary>
        public static class PatternHelper
        {
                private const char PATTERN_YEAR = 'y';

                private const char PATTERN_MONTH = 'm';

                private const char PATTERN_DAY = 'd';

                /// <summary>
                /// Membership test for key letters; any character outside this set ends the current
                /// run.
                /// </summary>
                private static readonly HashSet<char> DATE_KEY_CHARS = new HashSet<char> { PATTERN_YEAR, PATTERN_MONTH, PATTERN_DAY };

                /// <summary>
                /// Validiert ein date-Pattern.
                /// Im Pattern haben die einzelnen Zeichen eine Bedeutung:
                /// y(yyy): Jahr
                /// m(m) : Monat
                /// d(d): Tag
                /// Die Reihenfolge, mit der die Anzahl der Zeichen angegeben werden müssen, gibt die verwendeten Dezimalstellen an.
                /// Eine doppelte Angabe ist nicht möglich
                /// Zwischen zwei Zeichen kann jedes belibige andere Zeichen angegeben werden.
                /// </summary>
                /// <param name="pattern"></param>
                /// <returns></returns>
                public static bool ValidateDatePattern(string pattern)
                {
                        // Maps each key letter to its single run; a second run of the same letter
                        // makes the pattern invalid.
                        var keys = new Dictionary<char, PatternInfo>();

                        if (string.IsNullOrEmpty(pattern))
                        {
                                return false;
                        }

                        PatternInfo current = null;

                        for (int i = 0; i < pattern.Length; i++)
                        {
                                char c = pattern[i];

                                if (DATE_KEY_CHARS.Contains(c))
                                {
                                        // The run continues only if the previous character was the
                                        // same key letter; a different key letter directly after,
                                        // as in "yymmdd", starts a new run without needing a
                                        // separator.
                                        if (current != null && c == current.C)
                                        {
                                                current.AddChar();
                                        }
                                        else
                                        {
                                                if (keys.ContainsKey(c))
                                                {
                                                        // A letter that already had a run rejects the
                                                        // pattern, e.g. the second y in "yy-mm-dd-yy".
                                                        return false;
                                                }

                                                current = new PatternInfo(c, i);
                                                keys.Add(c, current);
                                        }
                                }
                                else
                                {
                                        // A separator closes the run, so "y-y" counts as two runs
                                        // of y and fails above.
                                        current = null;
                                }
                        }

                        // All three letters must be present, which also guarantees that the
                        // dictionary lookups below find their keys; "yyyy-mm" has two keys and
                        // returns false here.
                        if (keys.Count != 3)
                        {
                                return false;
                        }

                        // Only yy or yyyy is allowed, so "yyy-mm-dd" fails here.
                        if (keys[PATTERN_YEAR].Count != 2 && keys[PATTERN_YEAR].Count != 4)
                        {
                                return false;
                        }

                        // A month run of three or more, as in "dd-mmm-yy", fails here; the same
                        // limit applies to the day below.
                        if (keys[PATTERN_MONTH].Count != 1 && keys[PATTERN_MONTH].Count != 2)
                        {
                                return false;
                        }

                        if (keys[PATTERN_DAY].Count != 1 && keys[PATTERN_DAY].Count != 2)
                        {
                                return false;
                        }

                        return true;
                }

                /// <summary>
                /// Tracks one run of a key letter: the letter, the index where the run starts, and
                /// how many times the letter repeats.
                /// </summary>
                private class PatternInfo
                {
                        public PatternInfo(char c, int startPos)
                        {
                                C = c;
                                StartPos = startPos;
                                Count = 1;
                        }


                        public char C { get; }

                        public int StartPos { get; }

                        public int Count { get; private set; }


                        public void AddChar()
                        {
                                ++Count;
                        }
                }
        }
}
