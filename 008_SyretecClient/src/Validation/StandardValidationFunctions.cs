using System;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// The checks the generated validation rules are built from; each returns true if the value
    /// passes.
    /// </summary>
    public static class StandardValidationFunctions
    {
        /// <summary>
        /// The text holds more than blanks.
        /// </summary>
        public static bool StringNotEmpty(string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The text has at most maxLength characters; no text passes.
        /// </summary>
        public static bool StringMaxLength(string value, int maxLength)
        {
            return value == null || value.Length <= maxLength;
        }

        /// <summary>
        /// The reference is set: IDs start at 1, so 0 is no reference.
        /// </summary>
        public static bool ReferenceNotEmpty(long value)
        {
            return value != 0;
        }

        /// <summary>
        /// The reference is set and not 0.
        /// </summary>
        public static bool ReferenceNotEmpty(long? value)
        {
            return value.HasValue && value.Value != 0;
        }

        /// <summary>
        /// The date is set: DateTime.MinValue stands for no date.
        /// </summary>
        public static bool DateTimeNotEmpty(DateTime value)
        {
            return value != DateTime.MinValue;
        }

        /// <summary>
        /// The date is set and not DateTime.MinValue.
        /// </summary>
        public static bool DateTimeNotEmpty(DateTime? value)
        {
            return value.HasValue && value.Value != DateTime.MinValue;
        }
    }
}
