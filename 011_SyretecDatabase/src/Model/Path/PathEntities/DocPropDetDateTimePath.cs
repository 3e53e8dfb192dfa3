/*
 * Extends a DocPropDetDateTime path node to Tenant and Patterns; Patterns yields a pattern node
 * whose DocPropDetDateTime getter returns to this type, built on each read.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocPropDetDateTimePath : EntityPathInfo
    {
        public DocPropDetDateTimePath() : this(null, null) { }
        public DocPropDetDateTimePath(EntityPathInfo parent, string path) : base(parent, path) { }

        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        public DocPropDetDateTimePatternPath Patterns { get { return new DocPropDetDateTimePatternPath(this, "Patterns"); } }
    }
}
