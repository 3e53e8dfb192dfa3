/*
 * Leads from a DocPropDetDateTimePattern path node back to DocPropDetDateTime and to Tenant,
 * creating a new child node with this instance as parent on each access.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocPropDetDateTimePatternPath : EntityPathInfo
    {
        public DocPropDetDateTimePatternPath() : this(null, null) { }
        public DocPropDetDateTimePatternPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DocPropDetDateTimePath DocPropDetDateTime { get { return new DocPropDetDateTimePath(this, "DocPropDetDateTime"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
