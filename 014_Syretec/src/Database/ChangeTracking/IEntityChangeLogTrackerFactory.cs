namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// Gives each database container the tracker that records the entities it writes.
    /// </summary>
    public interface IEntityChangeLogTrackerFactory
    {
        IEntityChangeLogTracker CreateTracker();
    }
}
