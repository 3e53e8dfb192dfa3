/*
 * Steps from a DEL_Location path node to Tenant, its only navigation, by creating a new child node
 * with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_LocationPath : EntityPathInfo
    {
        public DEL_LocationPath() : this(null, null) { }
        public DEL_LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
