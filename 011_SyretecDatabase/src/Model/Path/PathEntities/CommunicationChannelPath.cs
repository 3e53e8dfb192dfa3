/*
 * Communication channel path whose only property, Tenant, creates a new TenantPath on each read,
 * with this instance as parent and "Tenant" as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class CommunicationChannelPath : EntityPathInfo
    {
        public CommunicationChannelPath() : this(null, null) { }
        public CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
