/*
 * Immutable input for creating a storage location inside a tenant, bound to a named database
 * operation that needs a transaction. It carries the name, description, location type, a
 * definition string, an optional document start date and the list of file type settings.
 */
using System;
using System.Collections.Generic;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [TransactionRequired]
    [DatabaseOperation("pStorLoc_NEW")]
    public class StorageLocationNewData : IStorageLocationNewData
    {
        public StorageLocationNewData(long tenantId, string name, string description, StorageLocationType type, string definition, DateTime? dateStartDocument, IReadOnlyList<IStorageLocationFileTypeData> fileTypes)
        {
            this.TenantID = tenantId;
            this.Name = name;
            this.Description = description;
            this.Type = type;
            this.Definition = definition;
            this.DateStartDocument = dateStartDocument;
            // The file type list is kept by reference as passed, not copied.
            this.FileTypes = fileTypes;
        }
        public long TenantID { get; }
        public string Name { get; }
        public string Description { get; }
        public StorageLocationType Type { get; }
        public string Definition { get; }
        public DateTime? DateStartDocument { get; }
        public IReadOnlyList<IStorageLocationFileTypeData> FileTypes { get; }
    }
}
