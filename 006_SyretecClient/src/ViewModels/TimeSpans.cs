/*
 * TimeSpanType names calendar periods relative to now, and TimeUnitType lists the day, week, month
 * and year units.
 */
using Syretec.General.Communication;
using Syretec.General.Serializing;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels;

public enum TimeSpanType
{
   /// <summary>
   /// Values 0 to 3 name the current period and 4 to 7 the previous one. Both groups follow
   /// TimeUnitType's day, week, month, year order.
   /// </summary>
   ToDay,
   ThisWeek,
   ThisMonth,
   ThisYear,
   Yesterday,
   LasWeek,
   LastMonth,
   LastYear,
   NumTimeUnits = ( TimeUnitType.Years + 1 ) * 2 + 2
}

public enum TimeUnitType
{
   Days,
   Weeks,
   Months,
   Years
}
