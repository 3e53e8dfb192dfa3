/*
 * Path for deleted communication channels. Reading Tenant creates a new TenantPath with this
 * instance as parent and "Tenant" as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_CommunicationChannelPath : EntityPathInfo
    {
        public DEL_CommunicationChannelPath() : this(null, null) { }
        public DEL_CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
