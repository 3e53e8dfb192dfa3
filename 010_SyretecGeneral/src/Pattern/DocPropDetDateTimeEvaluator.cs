/*
 * Works out one date for a stored file. FromEntity turns a date setting and its list of filename
 * patterns into PatternDateChecker instances. GetDateTime runs those checkers in order over the
 * file name and falls back to a default rule when none yields a date. Patterns that
 * PatternDateChecker.TryCreate rejects are dropped without error, so the evaluator may hold fewer
 * checkers than patterns, or none at all. The checkers and the default settings are fixed at
 * creation and are only read afterwards.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Syretec.Database.Entities;
using Syretec.General.Communication;

namespace Syretec.General.Pattern
{
        /// <summary>
        /// Sucht das Datum aus einer Datei heraus, soweit vorgesehen
        /// </summary>
        public class DocPropDetDateTimeEvaluator
        {
                /// <summary>
                /// Only consulted when defaultValueType is Constant; if it is null in that case,
                /// GetDateTime returns the file's creation date instead.
                /// </summary>
                private readonly DateTime? defaultValue;

                /// <summary>
                /// Selects the fallback GetDateTime uses when no checker finds a date; a value
                /// outside the three handled cases makes GetDateTime throw.
                /// </summary>
                private readonly DateTimeDefaultValueType defaultValueType;

                /// <summary>
                /// Holds the checkers in the order of the patterns given to FromEntity, and that
                /// order decides which pattern wins when several would match.
                /// </summary>
                private readonly IEnumerable<PatternDateChecker> checkers;

                /// <summary>
                /// Legt die Objekte an
                /// </summary>
                /// <param name="docPropDetDateTime"></param>
                /// <param name="patterns"></param>
                /// <returns></returns>
                public static DocPropDetDateTimeEvaluator FromEntity(IDocPropDetDateTime docPropDetDateTime, IEnumerable<IDocPropDetDateTimePattern> patterns)
                {
                        if (docPropDetDateTime == null)
                        {
                                throw new ArgumentNullException(nameof(docPropDetDateTime));
                        }

                        if (patterns == null)
                        {
                                throw new ArgumentNullException(nameof(patterns));
                        }


                        // Lower bound shared by every checker, so a date read from a name that
                        // falls before 1900-01-01 is rejected rather than returned.
                        DateTime minDate = new DateTime(1900, 1, 1);
                        // Captured once here, so the upper bound is the local date on which the
                        // evaluator was built; an instance kept past midnight keeps the earlier
                        // bound, and with it the two-digit-year pivot each checker derives from
                        // maxDate.
                        DateTime maxDate = DateTime.Today;
                        var checkers = new List<PatternDateChecker>();
                        foreach (IDocPropDetDateTimePattern pattern in patterns)
                        {
                                PatternDateChecker checker;
                                // A pattern that fails validation is skipped silently; if none is
                                // valid, the evaluator still works and every call answers from the
                                // default rule.
                                if (PatternDateChecker.TryCreate(pattern.Pattern, minDate, maxDate, out checker))
                                {
                                        checkers.Add(checker);
                                }
                        }

                        // The default value and its type are value types copied out of the entity
                        // here, so later changes to the entity do not reach this evaluator.
                        return new DocPropDetDateTimeEvaluator(docPropDetDateTime.DefaultValue, docPropDetDateTime.DefaultValueType, checkers);
                }

                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="defaultValue"></param>
                /// <param name="defaultValueType"></param>
                /// <param name="checkers"></param>
                private DocPropDetDateTimeEvaluator(DateTime? defaultValue, DateTimeDefaultValueType defaultValueType, IEnumerable<PatternDateChecker> checkers)
                {
                        this.defaultValue = defaultValue;
                        this.defaultValueType = defaultValueType;
                        this.checkers = checkers;
                }


                /// <summary>
                /// Gibt den passenden DateTime-Wert zurück, soweit mit dem hinterlegten
                /// Pattern ausgelesen werden.
                /// Anderenfalls erfolgt die Rückgabe des DefaultValue.
                /// </summary>
                /// <param name="file"></param>
                /// <returns></returns>
                public DateTime GetDateTime(IStorageLocationFile file)
                {
                        // A null file is rejected up front because both the searched name and the
                        // fallback dates are read from it.
                        if (file == null)
                        {
                                throw new ArgumentNullException(nameof(file));
                        }

                        // Only the bare file name is searched: the folder part and the extension
                        // are removed, e.g. a path ending in "Invoice_A7.pdf" is checked as
                        // "Invoice_A7".
                        string fileName = Path.GetFileNameWithoutExtension(file.FilePath);

                        foreach (PatternDateChecker checker in checkers)
                        {
                                DateTime date;
                                // The first checker that succeeds ends the search, so an earlier
                                // pattern takes precedence even when a later one would also match.
                                if (checker.TryGetDate(fileName, out date))
                                {
                                        return date;
                                }
                        }

                        switch (defaultValueType)
                        {
                                case DateTimeDefaultValueType.Constant:
                                        {
                                                // A Constant setting without a stored value gives
                                                // the same result as DateCreated.
                                                if (defaultValue.HasValue)
                                                {
                                                        return defaultValue.Value;
                                                }
                                                else
                                                {
                                                        return file.FileDateCreate;
                                                }
                                        }
                                case DateTimeDefaultValueType.DateCreated:
                                        {
                                                return file.FileDateCreate;
                                        }
                                case DateTimeDefaultValueType.DateModified:
                                        {
                                                return file.FileDateModify;
                                        }
                                default:
                                        {
                                                // Any other DateTimeDefaultValueType value,
                                                // including one cast from an arbitrary integer, ends
                                                // here with an exception instead of a guessed date.
                                                throw new NotImplementedException($"{nameof(GetDateTime)}: Default Value Type {defaultValueType} nicht implementiert");
                                        }
                        }
                }
        }
}
