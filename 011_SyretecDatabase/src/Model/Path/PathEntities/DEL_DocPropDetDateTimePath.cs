/*
 * Path for deleted DocPropDetDateTime entries. Each property read creates a new child path,
 * passing this instance as parent and the property name as the segment string.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocPropDetDateTimePath : EntityPathInfo
    {
        public DEL_DocPropDetDateTimePath() : this(null, null) { }
        public DEL_DocPropDetDateTimePath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        public DEL_DocPropDetDateTimePatternPath Patterns { get { return new DEL_DocPropDetDateTimePatternPath(this, "Patterns"); } }
    }
}
