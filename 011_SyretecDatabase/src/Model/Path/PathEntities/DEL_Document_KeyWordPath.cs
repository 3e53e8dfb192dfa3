/*
 * Models DEL_Document_Keyword as a path node; the constructor passes parent and segment to
 * EntityPathInfo, and the Document and Tenant getters chain new nodes below it.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Document_KeyWordPath : EntityPathInfo
    {
        public DEL_Document_KeyWordPath() : this(null, null) { }
        public DEL_Document_KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentPath Document { get { return new DEL_DocumentPath(this, "Document"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
