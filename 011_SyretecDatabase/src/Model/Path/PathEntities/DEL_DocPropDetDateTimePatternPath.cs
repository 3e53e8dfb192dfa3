/*
 * Path for deleted DocPropDetDateTime patterns. DocPropDetDateTime leads back to the type whose
 * Patterns property creates this one, so chains can cycle, with a new object on every read.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocPropDetDateTimePatternPath : EntityPathInfo
    {
        public DEL_DocPropDetDateTimePatternPath() : this(null, null) { }
        public DEL_DocPropDetDateTimePatternPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DEL_DocPropDetDateTimePath DocPropDetDateTime { get { return new DEL_DocPropDetDateTimePath(this, "DocPropDetDateTime"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
