/*
 * Links a DEL_StorageLocation_FileType path node back to StorageLocation and to Tenant, each
 * through a new child node that takes this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_StorageLocation_FileTypePath : EntityPathInfo
    {
        public DEL_StorageLocation_FileTypePath() : this(null, null) { }
        public DEL_StorageLocation_FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_StorageLocationPath StorageLocation { get { return new DEL_StorageLocationPath(this, "StorageLocation"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
