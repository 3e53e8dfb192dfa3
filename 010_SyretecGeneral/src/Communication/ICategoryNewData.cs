namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CategoryNewData"/>.
    /// </summary>
    public interface ICategoryNewData
    {
        /// <summary>
        /// Mandanten-ID
        /// </summary>
        long TenantID { get; }

        /// <summary>
        /// Die Id des übergeordeneten Elements
        /// </summary>
        long? ParentID { get; }

        /// <summary>
        /// Der Name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Die Beschreibung der Kategorie.
        /// </summary>
        string Description { get; }
    }
}
