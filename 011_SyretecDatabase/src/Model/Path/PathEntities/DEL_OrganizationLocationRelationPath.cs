/*
 * Links a DEL_OrganizationLocationRelation path node to DeletedItem and Tenant through child nodes
 * that are created anew whenever a getter is read.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_OrganizationLocationRelationPath : EntityPathInfo
    {
        public DEL_OrganizationLocationRelationPath() : this(null, null) { }
        public DEL_OrganizationLocationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
