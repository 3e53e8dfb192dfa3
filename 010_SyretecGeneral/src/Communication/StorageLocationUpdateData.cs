/*
 * Immutable input for updating an existing storage location, marked as needing a transaction.
 * Unlike StorageLocationNewData, it has no database operation attribute. It carries the ID and row
 * version plus the same name, description, type, definition, start date and file type fields used
 * when creating a location.
 */
using System;
using System.Collections.Generic;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [TransactionRequired]
    public class StorageLocationUpdateData : IStorageLocationUpdateData
    {
        public StorageLocationUpdateData(long id, long rowVersion, string name, string description, StorageLocationType type,
            string definition, DateTime? dateStartDocument, IReadOnlyList<IStorageLocationFileTypeData> fileTypes)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.Name = name;
            this.Description = description;
            this.Type = type;
            this.Definition = definition;
            this.DateStartDocument = dateStartDocument;
            // The file type list is stored by reference, so later changes to the caller's list are
            // visible through this property.
            this.FileTypes = fileTypes;
        }

        #region IStorageLocationUpdateData Members

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }
        public StorageLocationType Type { get; }
        public string Definition { get; }

        public DateTime? DateStartDocument { get; }

        public IReadOnlyList<IStorageLocationFileTypeData> FileTypes { get; }

        #endregion IStorageLocationUpdateData Members
    }
}
