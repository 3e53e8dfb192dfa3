/*
 * Holds a date filter and turns it into a start and end time. The filter is either relative or
 * absolute. A relative filter is a named period such as today or last month, or a count of days,
 * weeks, months or years ending with the current one. An absolute filter is a DateFrom/DateTo
 * pair. The OnPropertyChanged override keeps the state consistent: setting a period flag
 * recomputes RelativeTimeSpan, a new RelativeTimeSpan sets the matching flag, and touching
 * relative or absolute input switches IsRelative or IsAbsolute, each of which clears the other
 * when set true. GetStartEndTime computes relative ranges from DateTime.Today, with weeks starting
 * on Monday and each end being the start of the following period.
 */
using System;
using Syretec.Client.ViewModel;
using Syretec.General.Exceptions;

namespace Syretec.Client.ViewModels
{
    public class DateFilterViewModel : SimpleObservable
    {
        /// <summary>
        /// isRelative and isAbsolute choose which part of the state GetStartEndTime reads;
        /// OnPropertyChanged sets one false whenever the other is set true.
        /// </summary>
        private bool isRelative;
        private bool isAbsolute;
        /// <summary>
        /// The chosen named period, or null when no period flag is set; the nine bool flags below
        /// mirror it.
        /// </summary>
        private TimeSpanType? relativeTimeSpan;
        private bool isToday;
        private bool isThisWeek;
        private bool isThisMonth;
        private bool isThisYear;
        private bool isYesterday;
        private bool isLastWeek;
        private bool isLastMonth;
        private bool isLastYear;
        /// <summary>
        /// isRelativeTimeUnits selects the NumTimeUnits mode, in which relativeTimeUnits counts
        /// units of timeUnit ending with the current one.
        /// </summary>
        private bool isRelativeTimeUnits;
        private int? relativeTimeUnits;
        private TimeUnitType timeUnit;
        private DateTime? dateFrom;
        private DateTime? dateTo;

        /// <summary>
        /// Maps a weekday to its offset from Monday, Monday 0 through Sunday 6, so weeks here begin
        /// on Monday; any other value falls back to 0.
        /// </summary>
        private static int GetDayNum(DayOfWeek dow)
        {
            int res = dow switch
            {
                DayOfWeek.Monday => 0,
                DayOfWeek.Tuesday => 1,
                DayOfWeek.Wednesday => 2,
                DayOfWeek.Thursday => 3,
                DayOfWeek.Friday => 4,
                DayOfWeek.Saturday => 5,
                DayOfWeek.Sunday => 6,
                _ => 0
            };
            return res;
        }

        /// <summary>
        /// Steps back by the Monday offset and keeps the time of day of the input; for a Wednesday,
        /// GetDayNum gives 2 and the result is two days earlier.
        /// </summary>
        private static DateTime GetBeginOfWeek(DateTime today)
        {
            DateTime res = today.AddDays(-GetDayNum(today.DayOfWeek));
            return res;
        }

        /// <summary>
        /// Computes a window of numUnits whole units that ends with the unit containing today.
        /// Start is the beginning of the unit numUnits-1 units back, and end is the start of the
        /// unit after today's. A count of zero or less gives start and end both equal to today, and
        /// an unhandled unit throws FatalErrorException.
        /// </summary>
        private static void GetRelativeStartEndTimes(DateTime today, int numUnits, TimeUnitType unitType, 
                out DateTime startTime, out DateTime endTime)
        {
            startTime = today;
            endTime = today;
            if (numUnits <= 0)
            {
                return;
            }
            if (unitType == TimeUnitType.Days)
            {
                // Example: numUnits 3 on the 10th gives start on the 8th and end on the 11th, so
                // today counts as one of the three days.
                startTime = today.AddDays(-numUnits + 1);
                endTime = today.AddDays(1);
            }
            else if (unitType == TimeUnitType.Weeks)
            {
                DateTime beginWeek = GetBeginOfWeek(today);
                // Example: numUnits 2 on a Wednesday goes back to that week's Monday, then one
                // more week, and ends at the next Monday, 14 days in total.
                startTime = beginWeek.AddDays((-numUnits + 1) * 7);
                endTime = beginWeek.AddDays(7);
            }
            else if (unitType == TimeUnitType.Months)
            {
                var monthStart = new DateTime(today.Year, today.Month, 1);
                // Example: numUnits 3 in month 5 spans from the first of month 3 up to the first
                // of month 6; working from day 1 means AddMonths never has to clip a day such as
                // the 31st.
                startTime = monthStart.AddMonths(-numUnits + 1);
                endTime = monthStart.AddMonths(1);
            }
            else if (unitType == TimeUnitType.Years)
            {
                var yearStart = new DateTime(today.Year, 1, 1);
                // Example: numUnits 2 starts on 1 January of the previous year and ends on 1
                // January of next year.
                startTime = yearStart.AddYears(-numUnits + 1);
                endTime = yearStart.AddYears(1);
            }
            else 
            {
                throw new FatalErrorException($"Unbehandelte Zeit-Einheit {unitType}");
            }
        }

        /// <summary>
        /// Derives RelativeTimeSpan from the flags in a fixed order, so the first true flag wins if
        /// several are set. The order is today, this week, this month, this year, yesterday, last
        /// week, last month, last year, then the unit count. All false gives null.
        /// </summary>
        private void UpdateRelativeTimeSpan()
        {
            if (IsToday)
            {
                RelativeTimeSpan = TimeSpanType.ToDay;
            }
            else if (IsThisWeek)
            {
                RelativeTimeSpan = TimeSpanType.ThisWeek;
            }
            else if (IsThisMonth)
            {
                RelativeTimeSpan = TimeSpanType.ThisMonth;
            }
            else if (IsThisYear)
            {
                RelativeTimeSpan = TimeSpanType.ThisYear;
            }
            else if (IsYesterday)
            {
                RelativeTimeSpan = TimeSpanType.Yesterday;
            }
            else if (IsLastWeek)
            {
                RelativeTimeSpan = TimeSpanType.LasWeek;
            }
            else if (IsLastMonth)
            {
                RelativeTimeSpan = TimeSpanType.LastMonth;
            }
            else if (IsLastYear)
            {
                RelativeTimeSpan = TimeSpanType.LastYear;
            }
            else if (IsRelativeTimeUnits)
            {
                RelativeTimeSpan = TimeSpanType.NumTimeUnits;
            }
            else 
            {
                RelativeTimeSpan = null;
            }
        }

        /// <summary>
        /// Works in reverse of UpdateRelativeTimeSpan: null clears all nine flags, while a value
        /// only sets its own flag true and leaves the other flags as they are.
        /// </summary>
        private void UpdateRelativeBools()
        {
            if (RelativeTimeSpan == null)
            {
                IsToday = false;
                IsThisWeek = false;
                IsThisMonth = false;
                IsThisYear = false;
                IsYesterday = false;
                IsLastWeek = false;
                IsLastMonth = false;
                IsLastYear = false;
                IsRelativeTimeUnits = false;
                return;
            }
            switch (RelativeTimeSpan.Value)
            {
                case TimeSpanType.ToDay:
                    IsToday = true;
                    break;
                case TimeSpanType.ThisWeek:
                    IsThisWeek = true;
                    break;
                case TimeSpanType.ThisMonth:
                    IsThisMonth = true;
                    break;
                case TimeSpanType.ThisYear:
                    IsThisYear = true;
                    break;
                case TimeSpanType.Yesterday:
                    IsYesterday = true;
                    break;
                case TimeSpanType.LasWeek:
                    IsLastWeek = true;
                    break;
                case TimeSpanType.LastMonth:
                    IsLastMonth = true;
                    break;
                case TimeSpanType.LastYear:
                    IsLastYear = true;
                    break;
                case TimeSpanType.NumTimeUnits:
                    IsRelativeTimeUnits = true;
                    break;
            }
        }

        /// <summary>
        /// The base notification runs first, then the switch cascades. Each assignment in these
        /// branches goes through a property setter, so any change it reports comes back into this
        /// method and may trigger further cases before things settle.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(IsToday):
                case nameof(IsThisWeek):
                case nameof(IsThisYear):
                case nameof(IsLastWeek):
                case nameof(IsLastYear):
                case nameof(IsThisMonth):
                case nameof(IsYesterday):
                case nameof(IsLastMonth):
                case nameof(IsRelativeTimeUnits):
                    // A flag changed: recompute the period. A non-null period switches to relative
                    // mode, which in turn clears IsAbsolute.
                    UpdateRelativeTimeSpan();
                    if (RelativeTimeSpan != null)
                    {
                        IsRelative = true;
                    }
                    break;
                case nameof(RelativeTimeUnits):
                    // Entering a unit count selects both count mode and relative mode; setting it
                    // to null only recomputes the period from the current flags.
                    if (RelativeTimeUnits != null)
                    {
                        IsRelativeTimeUnits = true;
                        IsRelative = true;
                    }
                    UpdateRelativeTimeSpan();
                    break;
                case nameof(DateFrom):
                case nameof(DateTo):
                    // Either absolute date being non-null switches to absolute mode; clearing both
                    // leaves the mode unchanged.
                    if (DateTo != null || DateFrom != null)
                    {
                        IsAbsolute = true;
                    }
                    break;
                case nameof(RelativeTimeSpan):
                    UpdateRelativeBools();
                    break;
                // Setting one mode flag true clears the other, but setting one false never sets
                // the other, so both can end up false.
                case nameof(IsAbsolute):
                    if (IsAbsolute)
                    {
                        IsRelative = false;
                    }
                    break;
                case nameof(IsRelative):
                    if (IsRelative)
                    {
                        IsAbsolute = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Produces the filter range as a start and an exclusive end, both null when no range
        /// applies. Relative mode with no period returns nulls, as does a unit count that is null
        /// or not positive. Whenever IsRelative is false, including when neither mode is set,
        /// DateFrom and DateTo are returned as they are.
        /// </summary>
        public void GetStartEndTime(out DateTime? startTime, out DateTime? endTime)
        {
            startTime = null;
            endTime = null;
            if (IsRelative)
            {
                if (RelativeTimeSpan == null)
                {
                    return;
                }
                // DateTime.Today is the current local date at midnight, so every relative bound
                // below falls on a midnight.
                DateTime today = DateTime.Today;
                switch (RelativeTimeSpan.Value)
                {
                    case TimeSpanType.ToDay:
                        startTime = today;
                        endTime = today.AddDays(1);
                        break;
                    case TimeSpanType.Yesterday:
                        startTime = today.AddDays(-1);
                        endTime = today;
                        break;
                    case TimeSpanType.ThisWeek:
                        startTime = GetBeginOfWeek(today);
                        endTime = startTime.Value.AddDays(7);
                        break;
                    case TimeSpanType.LasWeek:
                        // Last week runs from the Monday seven days before this week's Monday up
                        // to this week's Monday.
                        startTime = GetBeginOfWeek(today).AddDays(-7);
                        endTime = startTime.Value.AddDays(7);
                        break;
                    case TimeSpanType.ThisMonth:
                        startTime = new DateTime(today.Year, today.Month, 1);
                        endTime = startTime.Value.AddMonths(1);
                        break;
                    case TimeSpanType.LastMonth:
                        // The first of the current month is taken before subtracting a month; in
                        // month 1, AddMonths(-1) rolls back to month 12 of the previous year.
                        startTime = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                        endTime = startTime.Value.AddMonths(1);
                        break;
                    case TimeSpanType.ThisYear:
                        startTime = new DateTime(today.Year, 1, 1);
                        endTime = startTime.Value.AddYears(1);
                        break;
                    case TimeSpanType.LastYear:
                        startTime = new DateTime(today.Year - 1, 1, 1);
                        endTime = startTime.Value.AddYears(1);
                        break;
                    case TimeSpanType.NumTimeUnits:
                        if (RelativeTimeUnits == null || RelativeTimeUnits.Value <= 0)
                        {
                            return;
                        }
                        GetRelativeStartEndTimes(today, RelativeTimeUnits.Value, TimeUnit, out var start, out var end);
                        startTime = start;
                        endTime = end;
                        break;
                }
            }
            else
            {
                startTime = DateFrom;
                endTime = DateTo;
            }
        }

        public bool IsRelative 
        { 
            get => isRelative; 
            set => SetPropertyValue(ref isRelative, value); 
        }
        
        public bool IsAbsolute 
        { 
            get => isAbsolute; 
            set => SetPropertyValue(ref isAbsolute, value); 
        }

        /// <summary>
        /// A new value sets the matching flag through UpdateRelativeBools, or clears all flags when
        /// null.
        /// </summary>
        public TimeSpanType? RelativeTimeSpan
        {
            get => relativeTimeSpan; 
            set => SetPropertyValue(ref relativeTimeSpan, value); 
        }
        
        public bool IsToday
        { 
            get => isToday; 
            set => SetPropertyValue(ref isToday, value);
        }
        
        public bool IsThisWeek
        {
            get => isThisWeek;
            set => SetPropertyValue(ref isThisWeek, value);
        }
        
        public bool IsThisMonth
        { 
            get => isThisMonth;
            set => SetPropertyValue(ref isThisMonth, value);
        }
        
        public bool IsThisYear
        {
            get => isThisYear;
            set => SetPropertyValue(ref isThisYear, value);
        }

        public bool IsYesterday
        {
            get => isYesterday;
            set => SetPropertyValue(ref isYesterday, value);
        }
        
        public bool IsLastWeek
        { 
            get => isLastWeek;
            set => SetPropertyValue(ref isLastWeek, value);
        }
        
        public bool IsLastMonth
        {
            get => isLastMonth;
            set => SetPropertyValue(ref isLastMonth, value);
        }
        
        public bool IsLastYear
        { 
            get => isLastYear;
            set => SetPropertyValue(ref isLastYear, value);
        }

        public bool IsRelativeTimeUnits
        {
            get => isRelativeTimeUnits;
            set => SetPropertyValue(ref isRelativeTimeUnits, value);
        }
        
        /// <summary>
        /// A non-null value also switches to count mode; GetStartEndTime returns nulls for values
        /// of zero or below.
        /// </summary>
        public int? RelativeTimeUnits
        { 
            get => relativeTimeUnits;
            set => SetPropertyValue(ref relativeTimeUnits, value);
        }
        
        /// <summary>
        /// The unit that RelativeTimeUnits counts; in count mode, a value other than days, weeks,
        /// months or years makes GetStartEndTime throw.
        /// </summary>
        public TimeUnitType TimeUnit
        { 
            get => timeUnit;
            set => SetPropertyValue(ref timeUnit, value);
        }
        
        /// <summary>
        /// Returned as the start whenever IsRelative is false; a non-null value also switches to
        /// absolute mode.
        /// </summary>
        public DateTime? DateFrom
        { 
            get => dateFrom;
            set => SetPropertyValue(ref dateFrom, value);
        }
        
        public DateTime? DateTo
        {
            get => dateTo;
            set => SetPropertyValue(ref dateTo, value);
        }
    }
}
