/*
 * Data for changing an existing date property: ID picks the row, RowVersion gives the last known
 * version, and the other members carry its new values.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocPropDetDateTimeUpdateData"/>.
    /// </summary>
    public interface IDocPropDetDateTimeUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        string Name { get; }

        string Description { get; }

        DateTimeDefaultValueType DefaultValueType { get; }

        DateTime? DefaultValue { get; }

        IReadOnlyList<IDocPropDetDateTimePatternData> Patterns { get; }
    }
}
