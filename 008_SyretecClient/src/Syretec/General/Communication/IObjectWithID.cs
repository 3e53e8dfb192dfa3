namespace Syretec.General.Communication
{
    /// <summary>
    /// An object that carries an identity of its own, apart from any database key it may hold.
    /// </summary>
    /// <typeparam name="TID">Type of the identity.</typeparam>
    public interface IObjectWithID<out TID>
    {
        /// <summary>
        /// The identity; it does not change for the life of the object.
        /// </summary>
        TID ObjectID { get; }
    }
}
