using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    /// <summary>
    /// End point of a path at the tenant that owns an entity; every path class can finish here.
    /// </summary>
    public class TenantPath : EntityPathInfo
    {
        public TenantPath() : this(null, null) { }
        public TenantPath(EntityPathInfo parent, string path) : base(parent, path) { }
    }
}
