/*
 * Extends a DEL_Organization path node through four navigations, each building a new child node
 * whose parent is this one and whose segment name matches the property.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_OrganizationPath : EntityPathInfo
    {
        public DEL_OrganizationPath() : this(null, null) { }
        public DEL_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// CommunicationChannels and Locations lead to join nodes whose Organization getter returns
        /// to a DEL_OrganizationPath, so chains can loop back and forth; each step is built only
        /// when it is read.
        /// </summary>
        public DEL_Organization_CommunicationChannelPath CommunicationChannels { get { return new DEL_Organization_CommunicationChannelPath(this, "CommunicationChannels"); } }
        public DEL_Organization_LocationPath Locations { get { return new DEL_Organization_LocationPath(this, "Locations"); } }
    }
}
