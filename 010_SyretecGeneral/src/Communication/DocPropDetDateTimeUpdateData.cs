/*
 * Immutable carrier for the changed values of an existing date-time entry, identified by ID and
 * RowVersion instead of a tenant; the other fields match the new-entry variant.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocPropDetDateTimeUpdateData : IDocPropDetDateTimeUpdateData
    {
        public DocPropDetDateTimeUpdateData(
            long id,
            long rowVersion,
            string name,
            string description,
            DateTimeDefaultValueType defaultValueType,
            DateTime? defaultValue,
            IReadOnlyList<IDocPropDetDateTimePatternData> patterns)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Description = description;
            DefaultValueType = defaultValueType;
            DefaultValue = defaultValue;
            Patterns = patterns;
        }

        public long ID { get; }

        /// <summary>
        /// Taken as given and exposed unchanged; nothing here compares or increments it.
        /// </summary>
        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }

        public DateTimeDefaultValueType DefaultValueType { get; }

        public DateTime? DefaultValue { get; }

        /// <summary>
        /// Stored by reference, so later changes to a mutable list passed in remain visible here.
        /// </summary>
        public IReadOnlyList<IDocPropDetDateTimePatternData> Patterns { get; }
    }
}
