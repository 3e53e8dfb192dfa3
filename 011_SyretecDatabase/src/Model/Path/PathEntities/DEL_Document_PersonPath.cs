/*
 * Extends a DEL_Document_Person path node by one segment at a time; reading Document or Tenant
 * builds a new child node linked to this one.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Document_PersonPath : EntityPathInfo
    {
        public DEL_Document_PersonPath() : this(null, null) { }
        public DEL_Document_PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentPath Document { get { return new DEL_DocumentPath(this, "Document"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
