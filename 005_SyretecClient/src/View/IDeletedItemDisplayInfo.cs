namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity DeletedItem, the entries of the recycle bin of all kinds. It is
    /// only listed; bringing an entry back or deleting it for good is done in the recycle bin of
    /// its kind.
    /// </summary>
    public interface IDeletedItemDisplayInfo : IEntityDisplayInfoSimple
    {
    }
}
