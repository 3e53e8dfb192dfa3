/*
 * Extends a Document path node through nine navigations: four single references, Tenant, and four
 * plural getters. Each getter creates a new child node with this instance as parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentPath : EntityPathInfo
    {
        public DocumentPath() : this(null, null) { }
        public DocumentPath(EntityPathInfo parent, string path) : base(parent, path) { }

        /// <summary>
        /// The segment is named File even though the node type is StorageLocationFilePath; across
        /// these classes segment names follow the property, not the type.
        /// </summary>
        public StorageLocationFilePath File { get { return new StorageLocationFilePath(this, "File"); } }
        public FileTypePath FileType { get { return new FileTypePath(this, "FileType"); } }
        public DocumentKindPath Kind { get { return new DocumentKindPath(this, "Kind"); } }
        public StorageLocationPath StorageLocation { get { return new StorageLocationPath(this, "StorageLocation"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
        /// <summary>
        /// Categories, KeyWords, Organizations and Persons step into join nodes; for example,
        /// Categories yields a Document_CategoryPath under the segment Categories.
        /// </summary>
        public Document_CategoryPath Categories { get { return new Document_CategoryPath(this, "Categories"); } }
        public Document_KeyWordPath KeyWords { get { return new Document_KeyWordPath(this, "KeyWords"); } }
        public Document_OrganizationPath Organizations { get { return new Document_OrganizationPath(this, "Organizations"); } }
        public Document_PersonPath Persons { get { return new Document_PersonPath(this, "Persons"); } }
    }
}
