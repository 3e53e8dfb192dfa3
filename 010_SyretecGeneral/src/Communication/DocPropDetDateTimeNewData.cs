/*
 * Immutable carrier for a new date-time entry under a tenant: a name and description, a
 * default-value type with an optional default date, and a list of patterns, each with a position.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocPropDetDateTimeNewData : IDocPropDetDateTimeNewData
    {
        public DocPropDetDateTimeNewData(
            long tenantID,
            string name,
            string description,
            DateTimeDefaultValueType defaultValueType,
            DateTime? defaultValue,
            IReadOnlyList<IDocPropDetDateTimePatternData> patterns)
        {
            TenantID = tenantID;
            Name = name;
            Description = description;
            DefaultValueType = defaultValueType;
            DefaultValue = defaultValue;
            Patterns = patterns;
        }

        public long TenantID { get; }

        public string Name { get; }

        public string Description { get; }

        public DateTimeDefaultValueType DefaultValueType { get; }

        /// <summary>
        /// Nullable, so a caller can pass no default date; the constructor never checks it against
        /// DefaultValueType.
        /// </summary>
        public DateTime? DefaultValue { get; }

        public IReadOnlyList<IDocPropDetDateTimePatternData> Patterns { get; }
    }
}
