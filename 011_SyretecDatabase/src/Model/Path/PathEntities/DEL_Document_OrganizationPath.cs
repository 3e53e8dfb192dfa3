/*
 * Offers Document and Tenant child nodes from a DEL_Document_Organization path node; each child's
 * segment name equals its property name and its parent is this instance.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Document_OrganizationPath : EntityPathInfo
    {
        public DEL_Document_OrganizationPath() : this(null, null) { }
        public DEL_Document_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentPath Document { get { return new DEL_DocumentPath(this, "Document"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
