/*
 * Joins a DocumentFilter to a FileType, with Tenant as well, on a DocumentFilter_FileType path
 * node; every read creates a new child node whose parent is this instance.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DocumentFilter_FileTypePath : EntityPathInfo
    {
        public DocumentFilter_FileTypePath() : this(null, null) { }
        public DocumentFilter_FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DocumentFilterPath DocumentFilter { get { return new DocumentFilterPath(this, "DocumentFilter"); } }
        public FileTypePath FileType { get { return new FileTypePath(this, "FileType"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
