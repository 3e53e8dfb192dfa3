namespace Syretec.Client.Converters
{
    /// <summary>
    /// How a date, or a date with time, is written for the user. The texts follow the culture the
    /// value is written in.
    /// </summary>
    public enum DateTimeFormatType
    {
        /// <summary>
        /// Short date and time of the culture.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Short date of the culture.
        /// </summary>
        Date,

        /// <summary>
        /// Short date of the culture, the time of day left out even when it is set.
        /// </summary>
        DateOnly,

        /// <summary>
        /// Short date of the culture with its short time.
        /// </summary>
        DateLocalized,

        /// <summary>
        /// Short date with the long time (seconds included).
        /// </summary>
        DateTime,

        /// <summary>
        /// Short date with the short time.
        /// </summary>
        DateTimeShort,

        /// <summary>
        /// Culture independent short form: year, month, day, hours and minutes.
        /// </summary>
        DateTimeShortGeneral,

        /// <summary>
        /// Long date of the culture, with the weekday.
        /// </summary>
        FullDate,

        /// <summary>
        /// Short date and short time of the culture.
        /// </summary>
        LocalizedShortDateAndTime,

        /// <summary>
        /// Long date of the culture.
        /// </summary>
        LongDate,

        /// <summary>
        /// Long date with the long time.
        /// </summary>
        LongDateTime,

        /// <summary>
        /// Short date with the short time.
        /// </summary>
        ShortDateTime,
    }
}
