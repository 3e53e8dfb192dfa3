/*
 * Path for deleted documents. DeletedItem, Tenant and four child collections each create a new
 * path per read, passing this instance as parent and the property name as the segment string.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentPath : EntityPathInfo
    {
        public DEL_DocumentPath() : this(null, null) { }
        public DEL_DocumentPath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DeletedItemPath DeletedItem { get { return new DeletedItemPath(this, "DeletedItem"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// The segment strings are typed by hand, so each must be edited along with its property
        /// name to stay equal to it.
        /// </summary>
        public DEL_Document_CategoryPath Categories { get { return new DEL_Document_CategoryPath(this, "Categories"); } }
        public DEL_Document_KeyWordPath KeyWords { get { return new DEL_Document_KeyWordPath(this, "KeyWords"); } }
        public DEL_Document_OrganizationPath Organizations { get { return new DEL_Document_OrganizationPath(this, "Organizations"); } }
        public DEL_Document_PersonPath Persons { get { return new DEL_Document_PersonPath(this, "Persons"); } }
    }
}
