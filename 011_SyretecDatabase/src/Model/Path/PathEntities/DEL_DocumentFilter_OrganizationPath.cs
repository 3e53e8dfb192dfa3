/*
 * Represents DEL_DocumentFilter_Organization as a path node; the parameterless constructor gives a
 * node with a null parent and path, and its two getters chain new DocumentFilter and Tenant child
 * nodes beneath it.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_OrganizationPath : EntityPathInfo
    {
        public DEL_DocumentFilter_OrganizationPath() : this(null, null) { }
        public DEL_DocumentFilter_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
