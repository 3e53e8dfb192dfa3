/*
 * Data for creating a tenant's date property: name, description, ordered patterns, and the default
 * source and value used when no pattern finds a date.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocPropDetDateTimeNewData"/>.
    /// </summary>
    public interface IDocPropDetDateTimeNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }

        DateTimeDefaultValueType DefaultValueType { get; }

        DateTime? DefaultValue { get; }

        IReadOnlyList<IDocPropDetDateTimePatternData> Patterns { get; }
    }
}
