/*
 * Path for a deleted document filter's file-type link. DocumentFilter leads back to
 * DEL_DocumentFilterPath, so a chain such as FileTypes.DocumentFilter.FileTypes can be built.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_FileTypePath : EntityPathInfo
    {
        public DEL_DocumentFilter_FileTypePath() : this(null, null) { }
        public DEL_DocumentFilter_FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }
        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
