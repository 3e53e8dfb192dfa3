namespace Syretec.General.Communication
{
    /// <summary>
    /// Where the date of a document comes from when none of the patterns of a date property finds
    /// one in the file name. The database stores the number, so the numbers must stay as they are.
    /// Names that share a number stand for the same source.
    /// </summary>
    public enum DateTimeDefaultValueType
    {
        /// <summary>
        /// No source chosen.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// The fixed value of the date property; without one, the creation date of the file.
        /// </summary>
        Constant = 1,
        Fixed = Constant,

        /// <summary>
        /// The creation date of the file, i.e. the time it came into the storage location.
        /// </summary>
        DateCreated = 2,
        FileCreated = DateCreated,
        InputTimeBasedFilePropertyDate = DateCreated,

        /// <summary>
        /// The last modification date of the file.
        /// </summary>
        DateModified = 3,
        FileModified = DateModified,

        /// <summary>
        /// The time of the evaluation.
        /// </summary>
        Now = 4
    }
}
