namespace Syretec.General.Communication
{
    /// <summary>
    /// Whether a folder or file of a storage location is left out of the evaluation. The database
    /// stores the number, so the numbers must stay as they are. Each state is known under several
    /// names; names that share a number stand for the same state.
    /// </summary>
    public enum ExclusionType
    {
        /// <summary>
        /// Taken into the evaluation.
        /// </summary>
        NotExcluded = 0,
        None = NotExcluded,
        Unexcluded = NotExcluded,
        Include = NotExcluded,
        Included = NotExcluded,

        /// <summary>
        /// Left out by an exclusion set on the item itself.
        /// </summary>
        Excluded = 1,
        Exclude = Excluded,
        ExplicitlyExcluded = Excluded,
        ExcludedInstance = Excluded,

        /// <summary>
        /// Left out because a folder above it is excluded; it comes back when that folder is
        /// included again.
        /// </summary>
        ExcludedBySuper = 2,
        Child = ExcludedBySuper,
        DirectoryExcluded = ExcludedBySuper,
        ExcludedParent = ExcludedBySuper,
        Inherited = ExcludedBySuper,
        ParentFolder = ExcludedBySuper,
        Incluerror = ExcludedBySuper
    }
}
