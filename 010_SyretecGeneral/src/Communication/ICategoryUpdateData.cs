namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="CategoryUpdateData"/>.
    /// </summary>
    public interface ICategoryUpdateData
    {
        /// <summary>
        /// Id der Kategorie
        /// </summary>
        long ID { get; }

        /// <summary>
        /// Letzte bekannte Version
        /// </summary>
        long RowVersion { get; }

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
