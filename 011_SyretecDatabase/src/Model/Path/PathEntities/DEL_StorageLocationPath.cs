/*
 * Extends a DEL_StorageLocation path node to DeletedItem, Tenant and FileTypes; FileTypes leads to
 * a join node whose StorageLocation getter returns here, and every getter creates a new child
 * node.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_StorageLocationPath : EntityPathInfo
    {
        public DEL_StorageLocationPath() : this(null, null) { }
        public DEL_StorageLocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        public DEL_StorageLocation_FileTypePath FileTypes { get { return new DEL_StorageLocation_FileTypePath(this, "FileTypes"); } }
    }
}
