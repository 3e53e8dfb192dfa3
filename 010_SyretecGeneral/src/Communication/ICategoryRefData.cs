namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CategoryRefData"/>.
    /// </summary>
    public interface ICategoryRefData
    {
        /// <summary>
        /// Die ID des Elements
        /// </summary>
        long CategoryID { get; }
    }
}
