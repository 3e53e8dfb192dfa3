/*
 * Exposes only Person and Tenant from a DEL_Person_Organization path node, each built as a new
 * child node on every access with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Person_OrganizationPath : EntityPathInfo
    {
        public DEL_Person_OrganizationPath() : this(null, null) { }
        public DEL_Person_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_PersonPath Person { get { return new DEL_PersonPath(this, "Person"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
