/*
 * Supplies display descriptors for DateTimeDefaultValueType through a single static Instance,
 * which is built behind a private constructor. All three entries share the generic icon key, so
 * only their label messages tell them apart.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.General.Communication;

namespace Syretec.Client.Controls
{
    public class DateTimeDefaultValueTypeTypeMap : ValueDescriptorMap<DateTimeDefaultValueType>
    {
        public static DateTimeDefaultValueTypeTypeMap Instance { get; } = new DateTimeDefaultValueTypeTypeMap();

        /// <summary>
        /// Three values are covered: the two file timestamps and Fixed.
        /// </summary>
        private DateTimeDefaultValueTypeTypeMap() : base([ 
            new ValueDescriptor<DateTimeDefaultValueType>(DateTimeDefaultValueType.FileCreated, Resources.StandardIconKeys.Generic, new EnumFileCreateTime()), 
            new ValueDescriptor<DateTimeDefaultValueType>(DateTimeDefaultValueType.FileModified, Resources.StandardIconKeys.Generic, new EnumFileModificationTime()), 

            new ValueDescriptor<DateTimeDefaultValueType>(DateTimeDefaultValueType.Fixed, Resources.StandardIconKeys.Generic, new EnumFixedValue())
            ])
        {
        }
    }
}
