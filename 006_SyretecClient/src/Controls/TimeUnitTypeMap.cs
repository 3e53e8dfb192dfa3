/*
 * Maps each TimeUnitType value (days, weeks, months, years) to the generic icon key and a message
 * object, through one shared Instance.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Resources;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{

    public class TimeUnitTypeMap : ValueDescriptorMap<TimeUnitType>
    {

        public static TimeUnitTypeMap Instance { get; } = new TimeUnitTypeMap();

        /// <summary>
        /// The constructor is private, so Instance is the only map and holds four entries in a
        /// fixed order.
        /// </summary>
        private TimeUnitTypeMap() :
        base(new ValueDescriptor<TimeUnitType>[]
        {
            new (TimeUnitType.Days,
                 StandardIconKeys.Generic, new EnumTimeTypeDays()),
            new (TimeUnitType.Weeks,
                 StandardIconKeys.Generic, new EnumTimeTypeWeeks()),
            new (TimeUnitType.Months,
                 StandardIconKeys.Generic, new EnumDayTypeMonths()),
            new (TimeUnitType.Years,
                 StandardIconKeys.Generic, new EnumTimeTypeYears())
        })
        { }

    }

}
