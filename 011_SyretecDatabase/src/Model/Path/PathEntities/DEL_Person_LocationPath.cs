/*
 * Reaches DelLocation, Person and Tenant from a DEL_Person_Location path node, each through a
 * child node that is created on every read with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Person_LocationPath : EntityPathInfo
    {
        public DEL_Person_LocationPath() : this(null, null) { }
        public DEL_Person_LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_LocationPath DelLocation { get { return new DEL_LocationPath(this, "DelLocation"); } }
        public DEL_PersonPath Person { get { return new DEL_PersonPath(this, "Person"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
