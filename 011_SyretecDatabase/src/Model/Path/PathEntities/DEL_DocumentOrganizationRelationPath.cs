/*
 * Extends a DEL_DocumentOrganizationRelation path node through two getters, each of which creates
 * a new child node, so reading a property twice returns two separate objects.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentOrganizationRelationPath : EntityPathInfo
    {
        public DEL_DocumentOrganizationRelationPath() : this(null, null) { }
        public DEL_DocumentOrganizationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
