/*
 * Path for a deleted document filter's category link. DocumentFilter returns to
 * DEL_DocumentFilterPath, whose Categories property creates this type, so chains can loop between
 * them.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_CategoryPath : EntityPathInfo
    {
        public DEL_DocumentFilter_CategoryPath() : this(null, null) { }
        public DEL_DocumentFilter_CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
