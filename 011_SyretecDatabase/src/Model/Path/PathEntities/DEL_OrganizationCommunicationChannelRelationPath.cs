/*
 * Steps from a DEL_OrganizationCommunicationChannelRelation path node to DeletedItem or Tenant;
 * each getter builds a new child node from this instance plus a fixed segment name.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_OrganizationCommunicationChannelRelationPath : EntityPathInfo
    {
        public DEL_OrganizationCommunicationChannelRelationPath() : this(null, null) { }
        public DEL_OrganizationCommunicationChannelRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
