/*
 * Passes this DEL_PersonLocationRelation path node and a literal segment name into new
 * DeletedItemPath and TenantPath objects, one per getter read.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_PersonLocationRelationPath : EntityPathInfo
    {
        public DEL_PersonLocationRelationPath() : this(null, null) { }
        public DEL_PersonLocationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
