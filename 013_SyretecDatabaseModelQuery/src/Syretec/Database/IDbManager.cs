namespace Syretec.Database
{
    /// <summary>
    /// Looks after the database as a whole: whether it exists and creating it on the first start.
    /// </summary>
    public interface IDbManager
    {
        /// <summary>
        /// Creates the empty database. Fails when it exists already.
        /// </summary>
        void CreateDatabase();

        bool ExistsDatabase();
    }
}
