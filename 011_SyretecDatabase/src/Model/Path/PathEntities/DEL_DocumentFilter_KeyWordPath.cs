/*
 * Builds typed path nodes for DEL_DocumentFilter_KeyWord: the constructors pass a parent and a
 * segment name to EntityPathInfo, and each getter builds a new child node with this instance as
 * parent.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_KeyWordPath : EntityPathInfo
    {
        public DEL_DocumentFilter_KeyWordPath() : this(null, null) { }
        public DEL_DocumentFilter_KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
