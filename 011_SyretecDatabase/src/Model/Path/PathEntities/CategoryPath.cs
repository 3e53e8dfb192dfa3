/*
 * Category navigation path: each property read creates a new path with this instance as parent.
 * Because Parent returns another CategoryPath, Parent.Parent can chain to any depth.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class CategoryPath : EntityPathInfo
    {
        public CategoryPath() : this(null, null) { }
        public CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public CategoryPath Parent { get { return new CategoryPath(this, "Parent"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
