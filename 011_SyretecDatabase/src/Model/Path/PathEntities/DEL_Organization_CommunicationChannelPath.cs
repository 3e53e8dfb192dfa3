/*
 * Joins a DEL_Organization_CommunicationChannel path node to DelCommunicationChannel, Organization
 * and Tenant; each getter builds a new child node with this instance as parent, and Organization
 * leads back to a DEL_OrganizationPath.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_Organization_CommunicationChannelPath : EntityPathInfo
    {
        public DEL_Organization_CommunicationChannelPath() : this(null, null) { }
        public DEL_Organization_CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_CommunicationChannelPath DelCommunicationChannel { get { return new DEL_CommunicationChannelPath(this, "DelCommunicationChannel"); } }
        public DEL_OrganizationPath Organization { get { return new DEL_OrganizationPath(this, "Organization"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
