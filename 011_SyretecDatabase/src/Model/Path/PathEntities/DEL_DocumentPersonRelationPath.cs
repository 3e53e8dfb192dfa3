/*
 * Steps from a DEL_DocumentPersonRelation path node to DeletedItem or Tenant by passing this
 * instance and a literal segment name into a new child node.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentPersonRelationPath : EntityPathInfo
    {
        public DEL_DocumentPersonRelationPath() : this(null, null) { }
        public DEL_DocumentPersonRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
