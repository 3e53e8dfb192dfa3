/*
 * Gives a DEL_FileType path node DeletedItem and Tenant children, each newly built on every read
 * and given this instance as its parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_FileTypePath : EntityPathInfo
    {
        public DEL_FileTypePath() : this(null, null) { }
        public DEL_FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
