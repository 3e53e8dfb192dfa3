/*
 * Lets a DEL_DocumentFilter_Person path node step to DocumentFilter or Tenant; each read builds a
 * new child node, linked back to this one through the parent argument.
 */
using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    public class DEL_DocumentFilter_PersonPath : EntityPathInfo
    {
        public DEL_DocumentFilter_PersonPath() : this(null, null) { }
        public DEL_DocumentFilter_PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

        public DEL_DocumentFilterPath DocumentFilter { get { return new DEL_DocumentFilterPath(this, "DocumentFilter"); } }
        public TenantPath Tenant { get { return new TenantPath(this, "Tenant"); } }
    }
}
