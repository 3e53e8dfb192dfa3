/*
 * Returns new child nodes from a DEL_KeyWord path node, built from this instance and the literal
 * segment names DeletedItem and Tenant.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_KeyWordPath : EntityPathInfo
    {
        public DEL_KeyWordPath() : this(null, null) { }
        public DEL_KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
