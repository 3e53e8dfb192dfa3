/*
 * Path for deleted child categories. Category leads back to DEL_CategoryPath, so chains can
 * alternate between the two types, and each hop allocates a new object.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_ChildCategoryPath : EntityPathInfo
    {
        public DEL_ChildCategoryPath() : this(null, null) { }
        public DEL_ChildCategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DEL_CategoryPath Category { get { return new DEL_CategoryPath(this, "Category"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
