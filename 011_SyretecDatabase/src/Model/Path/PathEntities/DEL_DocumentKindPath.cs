/*
 * Links a DEL_DocumentKind path node to DeletedItem and Tenant child nodes, built on every read
 * with this instance as parent and the property name as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentKindPath : EntityPathInfo
    {
        public DEL_DocumentKindPath() : this(null, null) { }
        public DEL_DocumentKindPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
