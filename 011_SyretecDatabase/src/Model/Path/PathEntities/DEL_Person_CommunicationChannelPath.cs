/*
 * Joins a DEL_Person_CommunicationChannel path node to DelCommunicationChannel, Person and Tenant;
 * each getter builds a new child node with this instance as parent, and Person returns to a
 * DEL_PersonPath.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Person_CommunicationChannelPath : EntityPathInfo
    {
        public DEL_Person_CommunicationChannelPath() : this(null, null) { }
        public DEL_Person_CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_CommunicationChannelPath DelCommunicationChannel { get { return new DEL_CommunicationChannelPath(this, "DelCommunicationChannel"); } }
        public DEL_PersonPath Person { get { return new DEL_PersonPath(this, "Person"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
