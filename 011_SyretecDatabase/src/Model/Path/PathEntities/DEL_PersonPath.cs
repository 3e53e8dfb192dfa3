/*
 * Extends a DEL_Person path node through five navigations, each getter building a new child node
 * with this instance as parent and the property name as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_PersonPath : EntityPathInfo
    {
        public DEL_PersonPath() : this(null, null) { }
        public DEL_PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// The three plural getters lead to join nodes whose Person getter returns a
        /// DEL_PersonPath, so a path can loop from person to join node and back.
        /// </summary>
        public DEL_Person_CommunicationChannelPath CommunicationChannels { get { return new DEL_Person_CommunicationChannelPath(this, "CommunicationChannels"); } }
        public DEL_Person_LocationPath Locations { get { return new DEL_Person_LocationPath(this, "Locations"); } }
        public DEL_Person_OrganizationPath Organizations { get { return new DEL_Person_OrganizationPath(this, "Organizations"); } }
    }
}
