namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CategoryParentChildUpdateData"/>.
    /// </summary>
    public interface ICategoryParentChildUpdateData
    {
        /// <summary>
        /// Die ID des überliegenden Elements
        /// </summary>
        long? ParentID { get; }

        /// <summary>
        /// Die ID des untergeordneten Elements
        /// </summary>
        long ChildID { get; }
    }
}
