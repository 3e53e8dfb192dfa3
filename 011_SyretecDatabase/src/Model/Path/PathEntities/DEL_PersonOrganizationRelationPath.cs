/*
 * Offers DeletedItem and Tenant children from a DEL_PersonOrganizationRelation path node; each is
 * created every time its property is read and linked back through the parent argument.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_PersonOrganizationRelationPath : EntityPathInfo
    {
        public DEL_PersonOrganizationRelationPath() : this(null, null) { }
        public DEL_PersonOrganizationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
