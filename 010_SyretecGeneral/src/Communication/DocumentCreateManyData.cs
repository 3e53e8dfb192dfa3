/*
 * Groups several document records for one tenant and one storage location into a single immutable
 * request, so every entry of Data shares those two IDs.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentCreateManyData : IDocumentCreateManyData
    {
        public DocumentCreateManyData(
            long tenantID,
            long storageLocationID,
            IReadOnlyList<IDocumentData> data)
        {
            TenantID = tenantID;
            StorageLocationID = storageLocationID;
            Data = data;
        }

        public long TenantID { get; }

        public long StorageLocationID { get; }

        public IReadOnlyList<IDocumentData> Data { get; }
    }
}
