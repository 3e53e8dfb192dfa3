/*
 * Registers the two reference query types for StorageLocation: a nullable one over RootDirectoryID
 * and a non-nullable one over TenantID. It then retrieves them by name into typed fields exposed
 * by read-only getters. Both objects are built and cached once, in the constructor.
 */
using System.Linq.Expressions;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class StorageLocationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.StorageLocation>, IStorageLocationQuertyTypesInfo
    {
        private EntityReferenceNullableQueryType<Syretec.Database.Entities.StorageLocation> byRootDirectoryID;
        private EntityReferenceQueryType<Syretec.Database.Entities.StorageLocation> byTenantID;

        public StorageLocationQueryTypesInfo()
            : base("StorageLocation", new IEntityQueryType[] 
{
 new EntityReferenceNullableQueryType<Syretec.Database.Entities.StorageLocation>("StorageLocation", c => c.RootDirectoryID),
 new EntityReferenceQueryType<Syretec.Database.Entities.StorageLocation>("StorageLocation", c => c.TenantID)
})
        {
            // Each cast yields null if the lookup returns null. A lookup result of another class
            // throws InvalidCastException during construction.
            this.byRootDirectoryID = (EntityReferenceNullableQueryType<Syretec.Database.Entities.StorageLocation>)base.GetQueryTypeByName("byRootDirectoryID");
            this.byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.StorageLocation>)base.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceNullableQueryType<Syretec.Database.Entities.StorageLocation> ByRootDirectoryID { get { return this.byRootDirectoryID; } }
        public EntityReferenceQueryType<Syretec.Database.Entities.StorageLocation> ByTenantID { get { return this.byTenantID; } }
    }

}
