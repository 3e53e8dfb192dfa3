namespace Syretec.General.Communication
{
    /// <summary>
    /// Processing state of a storage location. The database stores the number, so the numbers
    /// must stay as they are. Names that share a number stand for the same state.
    /// </summary>
    public enum StorageLocationState
    {
        /// <summary>
        /// Not in use: the definition may still be changed.
        /// </summary>
        Inactive = 0,
        Normal = Inactive,

        /// <summary>
        /// Newly created; the location has not been read yet.
        /// </summary>
        InformationNeeded = 1,

        /// <summary>
        /// Being read or evaluated; the location is locked meanwhile.
        /// </summary>
        InProcess = 2,

        /// <summary>
        /// Read and evaluated; the location is unlocked for further work.
        /// </summary>
        FinishedSuccessfully = 3,
        Finished = FinishedSuccessfully,
        Unlocked = FinishedSuccessfully
    }
}
