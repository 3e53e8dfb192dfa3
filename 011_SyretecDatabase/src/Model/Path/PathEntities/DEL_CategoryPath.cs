/*
 * Path for deleted categories. DeletedItem, Tenant and ChildCategories each build a fresh child
 * path per read, with this instance as parent and the property name as segment.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_CategoryPath : EntityPathInfo
    {
        public DEL_CategoryPath() : this(null, null) { }
        public DEL_CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// DEL_ChildCategoryPath.Category leads back to this type, so chains can alternate between
        /// the two.
        /// </summary>
        public DEL_ChildCategoryPath ChildCategories { get { return new DEL_ChildCategoryPath(this, "ChildCategories"); } }
    }
}
