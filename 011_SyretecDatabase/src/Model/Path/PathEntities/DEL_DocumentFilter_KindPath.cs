/*
 * Extends a DEL_DocumentFilter_Kind path node to DocumentFilter or Tenant, creating a new child
 * node on each read and passing this instance as parent along with a fixed segment name.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_KindPath : EntityPathInfo
    {
        public DEL_DocumentFilter_KindPath() : this(null, null) { }
        public DEL_DocumentFilter_KindPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
