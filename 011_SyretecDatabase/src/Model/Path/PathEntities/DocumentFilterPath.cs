/*
 * Models the DocumentFilter path node that the DocumentFilter_Category, FileType, KeyWord, Kind
 * and Organization nodes point back to through their DocumentFilter getters. Each getter here
 * creates a new child node with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilterPath : EntityPathInfo
    {
        public DocumentFilterPath() : this(null, null) { }
        public DocumentFilterPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// Categories through Organizations each step into a join node that also exposes the
        /// related entity node; for example, Categories then Category gives two further segments.
        /// </summary>
        public DocumentFilter_CategoryPath Categories { get { return new DocumentFilter_CategoryPath(this, "Categories"); } }
        public DocumentFilter_FileTypePath FileTypes { get { return new DocumentFilter_FileTypePath(this, "FileTypes"); } }
        public DocumentFilter_KeyWordPath KeyWords { get { return new DocumentFilter_KeyWordPath(this, "KeyWords"); } }
        public DocumentFilter_KindPath Kinds { get { return new DocumentFilter_KindPath(this, "Kinds"); } }
        public DocumentFilter_OrganizationPath Organizations { get { return new DocumentFilter_OrganizationPath(this, "Organizations"); } }
        public DocumentFilter_PersonPath Persons { get { return new DocumentFilter_PersonPath(this, "Persons"); } }
    }
}
