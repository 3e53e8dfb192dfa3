/*
 * Reaches DeletedItem and Tenant from a DEL_PersonCommunicationChannelRelation path node through
 * child nodes built on each access with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_PersonCommunicationChannelRelationPath : EntityPathInfo
    {
        public DEL_PersonCommunicationChannelRelationPath() : this(null, null) { }
        public DEL_PersonCommunicationChannelRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
