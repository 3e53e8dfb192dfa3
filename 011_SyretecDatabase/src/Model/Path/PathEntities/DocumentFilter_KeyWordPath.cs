/*
 * Links a DocumentFilter and a KeyWord, plus Tenant, on a DocumentFilter_KeyWord path node; each
 * getter returns a new child node whose parent is this instance, so reading twice yields two
 * objects.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilter_KeyWordPath : EntityPathInfo
    {
        public DocumentFilter_KeyWordPath() : this(null, null) { }
        public DocumentFilter_KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DocumentFilterPath DocumentFilter { get { return new DocumentFilterPath(this, "DocumentFilter"); } }
        public KeyWordPath KeyWord { get { return new KeyWordPath(this, "KeyWord"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
