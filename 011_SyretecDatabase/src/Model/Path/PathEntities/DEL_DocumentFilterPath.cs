/*
 * Path for deleted document filters. It branches to the deleted-item record, the tenant and six
 * child collections. Every property read builds a new child path with this instance as parent and
 * the property name as segment. Nothing is cached, so repeated reads give distinct objects.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilterPath : EntityPathInfo
    {
        /// <summary>
        /// Passes a null parent and path, so no node sits above this instance in a chain.
        /// </summary>
        public DEL_DocumentFilterPath() : this(null, null) { }
        public DEL_DocumentFilterPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// Each collection type below has a DocumentFilter property back to this type, as the two
        /// shown ones do.
        /// </summary>
        public DEL_DocumentFilter_CategoryPath Categories { get { return new DEL_DocumentFilter_CategoryPath(this, "Categories"); } }
        public DEL_DocumentFilter_FileTypePath FileTypes { get { return new DEL_DocumentFilter_FileTypePath(this, "FileTypes"); } }
        public DEL_DocumentFilter_KeyWordPath KeyWords { get { return new DEL_DocumentFilter_KeyWordPath(this, "KeyWords"); } }
        public DEL_DocumentFilter_KindPath Kinds { get { return new DEL_DocumentFilter_KindPath(this, "Kinds"); } }
        public DEL_DocumentFilter_OrganizationPath Organizations { get { return new DEL_DocumentFilter_OrganizationPath(this, "Organizations"); } }
        public DEL_DocumentFilter_PersonPath Persons { get { return new DEL_DocumentFilter_PersonPath(this, "Persons"); } }
    }
}
