using Syretec.Database.Model.Path;

namespace Syretec.Database.Model.Path.PathEntities
{
    /// <summary>
    /// End point of a path at the deleted item that a DEL_ entity belongs to.
    /// </summary>
    public class DeletedItemPath : EntityPathInfo
    {
        public DeletedItemPath() : this(null, null) { }
        public DeletedItemPath(EntityPathInfo parent, string path) : base(parent, path) { }
    }
}
