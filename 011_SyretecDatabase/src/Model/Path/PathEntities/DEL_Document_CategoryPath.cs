/*
 * Leads from a DEL_Document_Category path node to its Document and Tenant through child nodes that
 * are created on each access, with this node as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Document_CategoryPath : EntityPathInfo
    {
        public DEL_Document_CategoryPath() : this(null, null) { }
        public DEL_Document_CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentPath Document { get { return new DEL_DocumentPath(this, "Document"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
