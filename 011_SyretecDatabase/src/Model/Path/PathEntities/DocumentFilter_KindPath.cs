/*
 * Steps from a DocumentFilter_Kind path node through its Kind getter to a DocumentKindPath segment
 * named Kind; DocumentFilter and Tenant are built the same way, new on each access.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilter_KindPath : EntityPathInfo
    {
        public DocumentFilter_KindPath() : this(null, null) { }
        public DocumentFilter_KindPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DocumentFilterPath DocumentFilter { get { return new DocumentFilterPath(this, "DocumentFilter"); } }
        public DocumentKindPath Kind { get { return new DocumentKindPath(this, "Kind"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
