/*
 * Formats a nullable date into the Text of the text block, using one of the client's date formats
 * and the current culture. A change to the value, the format or the UTC flag reruns SCUpdateText.
 */
using System;
using System.Globalization;
using System.Windows;

using Syretec.Client.Converters;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Text block showing a date in one of the formats of the client. A value stored in universal
    /// time (SCIsUtc) is shown in local time; no value shows no text.
    /// </summary>
    public class SCTextBlockFormattedDateTime : SCTextBlock
    {
        private static readonly Type ThisClass = typeof(SCTextBlockFormattedDateTime);

        public static readonly DependencyProperty SCValueProperty = DependencyProperty.Register(
            nameof(SCValue), typeof(DateTime?), ThisClass,
            new FrameworkPropertyMetadata { PropertyChangedCallback = (sender, args) => ((SCTextBlockFormattedDateTime)sender).SCUpdateText() });

        public static readonly DependencyProperty SCFormatProperty = DependencyProperty.Register(
            nameof(SCFormat), typeof(DateTimeFormatType), ThisClass,
            new FrameworkPropertyMetadata { DefaultValue = DateTimeFormatType.Default, PropertyChangedCallback = (sender, args) => ((SCTextBlockFormattedDateTime)sender).SCUpdateText() });

        public static readonly DependencyProperty SCIsUtcProperty = DependencyProperty.Register(
            nameof(SCIsUtc), typeof(bool), ThisClass,
            new FrameworkPropertyMetadata { PropertyChangedCallback = (sender, args) => ((SCTextBlockFormattedDateTime)sender).SCUpdateText() });

        public DateTime? SCValue
        {
            get { return (DateTime?)GetValue(SCValueProperty); }
            set { SetValue(SCValueProperty, value); }
        }

        public DateTimeFormatType SCFormat
        {
            get { return (DateTimeFormatType)GetValue(SCFormatProperty); }
            set { SetValue(SCFormatProperty, value); }
        }

        public bool SCIsUtc
        {
            get { return (bool)GetValue(SCIsUtcProperty); }
            set { SetValue(SCIsUtcProperty, value); }
        }

        private void SCUpdateText()
        {
            DateTime? value = SCValue;
            if (!value.HasValue)
            {
                // No value clears the text rather than formatting a default date.
                Text = string.Empty;
                return;
            }

            DateTime date = value.Value;
            // Only the Kind is set and the clock value is kept; e.g. 14:00 Unspecified with
            // SCIsUtc becomes 14:00 Utc, while a Local value stays as it is.
            if (SCIsUtc && date.Kind != DateTimeKind.Local)
            {
                date = DateTime.SpecifyKind(date, DateTimeKind.Utc);
            }
            else if (!SCIsUtc && date.Kind == DateTimeKind.Utc)
            {
                // Without SCIsUtc, a Utc value is relabelled Local and keeps the same hours;
                // nothing is converted.
                date = DateTime.SpecifyKind(date, DateTimeKind.Local);
            }
            // Formatting uses the current culture of the thread.
            Text = SCFormat.Format(date, CultureInfo.CurrentCulture);
        }
    }
}
