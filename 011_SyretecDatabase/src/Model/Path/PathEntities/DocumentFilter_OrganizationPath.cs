/*
 * Joins a DocumentFilter to an Organization, plus Tenant, on a DocumentFilter_Organization path
 * node; each getter builds a new child node from this instance and a literal segment name matching
 * the property.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilter_OrganizationPath : EntityPathInfo
    {
        public DocumentFilter_OrganizationPath() : this(null, null) { }
        public DocumentFilter_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DocumentFilterPath DocumentFilter { get { return new DocumentFilterPath(this, "DocumentFilter"); } }
        public OrganizationPath Organization { get { return new OrganizationPath(this, "Organization"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
