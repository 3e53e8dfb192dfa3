/*
 * Checks date patterns at three levels: PatternHelper.ValidateDatePattern decides which patterns
 * are accepted, PatternDateChecker.TryCreate builds a checker only for a valid pattern and limits
 * found dates to MinDate and MaxDate, and DocPropDetDateTimeEvaluator tries its patterns in order
 * against the file name. When no pattern matches, the evaluator returns the file's creation or
 * modification date or a constant, as DefaultValueType selects.
 */
using System;
using System.Collections.Generic;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Pattern;
using Xunit;

namespace Syretec.Tests.General
{
    /// <summary>
    /// Date patterns of the document property detection: the storage location evaluation reads
    /// the publication date of a document from its file name through them.
    /// </summary>
    public class PatternTests
    {
        private static readonly DateTime MinDate = new DateTime(1900, 1, 1);
        /// <summary>
        /// Upper bound for found dates; its year also sets the two-digit year cut-off, so "24"
        /// reads as 2024 and "25" as 1925.
        /// </summary>
        private static readonly DateTime MaxDate = new DateTime(2024, 6, 30);

        private static PatternDateChecker Checker(string pattern)
        {
            // Asserting creation here makes a test fail at this point instead of on a null checker
            // later.
            Assert.True(PatternDateChecker.TryCreate(pattern, MinDate, MaxDate, out PatternDateChecker checker));
            return checker;
        }

        /// <summary>
        /// Year, month and day must each appear once: "d.m.yy" shows that single-letter day and
        /// month are accepted, while "yyy", "mmm", a missing day or a repeated "yy" are rejected.
        /// </summary>
        [Theory]
        [InlineData("yyyy-mm-dd", true)]
        [InlineData("d.m.yy", true)]
        [InlineData("", false)]
        [InlineData("yyyy-mm", false)]
        [InlineData("yyy-mm-dd", false)]
        [InlineData("yyyy-mmm-dd", false)]
        [InlineData("yy-mm-dd-yy", false)]
        [InlineData("yy-yy-mm-dd", false)]
        public void ValidateDatePattern_NeedsEachOfYearMonthDayOnceWithAllowedLength(string pattern, bool valid)
        {
            Assert.Equal(valid, PatternHelper.ValidateDatePattern(pattern));
        }

        [Fact]
        public void TryCreate_InvalidPattern_GivesNoChecker()
        {
            // "mm-dd" has no year, so TryCreate returns false and the out parameter stays null.
            Assert.False(PatternDateChecker.TryCreate("mm-dd", MinDate, MaxDate, out PatternDateChecker checker));
            Assert.Null(checker);
        }

        [Fact]
        public void TryGetDate_FindsDateInText_SeparatorsMatchLiterally()
        {
            PatternDateChecker checker = Checker("yyyy.mm.dd");

            // The date may sit anywhere inside the text; the surrounding words do not stop the
            // match.
            Assert.True(checker.TryGetDate("Invoice 2023.04.05 final", out DateTime date));
            Assert.Equal(new DateTime(2023, 4, 5), date);
            // "." is escaped, so it does not stand for any character.
            Assert.False(checker.TryGetDate("Invoice 2023x04x05 final", out _));
        }

        [Fact]
        public void TryGetDate_TwoDigitYear_UpToYearOfMaxDateIs20xx_Later19xx()
        {
            PatternDateChecker checker = Checker("dd.mm.yy");

            Assert.True(checker.TryGetDate("05.04.24", out DateTime date));
            Assert.Equal(new DateTime(2024, 4, 5), date);
            // 25 is above 24, the last two digits of MaxDate's year, so the date falls into the
            // 1900s.
            Assert.True(checker.TryGetDate("05.04.25", out date));
            Assert.Equal(new DateTime(1925, 4, 5), date);
        }

        [Fact]
        public void TryGetDate_SkipsImpossibleDate_TakesNextMatch()
        {
            PatternDateChecker checker = Checker("yyyy-mm-dd");

            // April 31 fits the pattern but is no date, so the checker goes on to the second match
            // and returns April 30.
            Assert.True(checker.TryGetDate("2023-04-31_2023-04-30", out DateTime date));
            Assert.Equal(new DateTime(2023, 4, 30), date);
        }

        [Fact]
        public void TryGetDate_DateOutsideMinMax_IsRejected()
        {
            PatternDateChecker checker = Checker("yyyy-mm-dd");

            // One day after MaxDate and one day before MinDate are both refused.
            Assert.False(checker.TryGetDate("2024-07-01", out _));
            Assert.False(checker.TryGetDate("1899-12-31", out _));
        }

        /// <summary>
        /// Fixed file dates, different from any date in a name, so each fallback can be recognised
        /// in the result.
        /// </summary>
        private static StorageLocationFile File(string path)
        {
            return new StorageLocationFile
            {
                FilePath = path,
                FileDateCreate = new DateTime(2020, 1, 2),
                FileDateModify = new DateTime(2021, 3, 4),
            };
        }

        /// <summary>
        /// Positions follow the order of the arguments, so the first argument is the first pattern
        /// the evaluator tries.
        /// </summary>
        private static DocPropDetDateTimeEvaluator Evaluator(DateTimeDefaultValueType type, DateTime? value, params string[] patterns)
        {
            var entity = new DocPropDetDateTime { DefaultValueType = type, DefaultValue = value };
            var patternEntities = new List<DocPropDetDateTimePattern>();
            for (int i = 0; i < patterns.Length; i++)
            {
                patternEntities.Add(new DocPropDetDateTimePattern { Position = i, Pattern = patterns[i] });
            }
            return DocPropDetDateTimeEvaluator.FromEntity(entity, patternEntities);
        }

        [Fact]
        public void GetDateTime_FirstValidPatternMatchingTheFileNameWins()
        {
            // "invalid" is passed over; "yyyymmdd" matches 20230405 before "dd.mm.yyyy" can take
            // 01.06.2022.
            DocPropDetDateTimeEvaluator evaluator = Evaluator(DateTimeDefaultValueType.DateCreated, null, "invalid", "yyyymmdd", "dd.mm.yyyy");

            Assert.Equal(new DateTime(2023, 4, 5), evaluator.GetDateTime(File("/archive/scan_20230405_01.06.2022.pdf")));
        }

        [Fact]
        public void GetDateTime_DigitsInDirectoryAreIgnored_FallsBackToFileDate()
        {
            DocPropDetDateTimeEvaluator evaluator = Evaluator(DateTimeDefaultValueType.DateModified, null, "yyyymmdd");

            // Only the file name is searched, so 20220101 in the directory is ignored and
            // DateModified gives 2021-03-04.
            Assert.Equal(new DateTime(2021, 3, 4), evaluator.GetDateTime(File("/archive/20220101/scan.pdf")));
        }

        [Fact]
        public void GetDateTime_ConstantDefault_GivesValue_OrCreationDateWithoutValue()
        {
            var constant = new DateTime(2000, 5, 6);

            // A constant with a value returns that value; without one, the creation date
            // 2020-01-02 is returned.
            Assert.Equal(constant, Evaluator(DateTimeDefaultValueType.Constant, constant, "yyyymmdd").GetDateTime(File("scan.pdf")));
            Assert.Equal(new DateTime(2020, 1, 2), Evaluator(DateTimeDefaultValueType.Constant, null, "yyyymmdd").GetDateTime(File("scan.pdf")));
        }
    }
}
