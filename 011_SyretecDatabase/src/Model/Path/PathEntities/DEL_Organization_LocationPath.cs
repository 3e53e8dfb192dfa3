/*
 * Joins DelLocation and Organization, plus Tenant, on a DEL_Organization_Location path node; every
 * read creates a new child node with this instance as parent and the property name as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Organization_LocationPath : EntityPathInfo
    {
        public DEL_Organization_LocationPath() : this(null, null) { }
        public DEL_Organization_LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_LocationPath DelLocation { get { return new DEL_LocationPath(this, "DelLocation"); } }
        public DEL_OrganizationPath Organization { get { return new DEL_OrganizationPath(this, "Organization"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
