/*
 * Joins a DocumentFilter to a Category, plus Tenant, on a DocumentFilter_Category path node; each
 * getter builds a new child node with this instance as parent and the property name as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilter_CategoryPath : EntityPathInfo
    {
        public DocumentFilter_CategoryPath() : this(null, null) { }
        public DocumentFilter_CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public CategoryPath Category { get { return new CategoryPath(this, "Category"); } }
        public DocumentFilterPath DocumentFilter { get { return new DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
