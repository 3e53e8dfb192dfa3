using Syretec.General.Communication;

namespace Syretec.General.Db
{
    /// <summary>
    /// The log of the entity changes of one tenant.
    /// </summary>
    public interface IEntityChangeLog
    {
        long TenantID { get; }

        void AddEntityEventData(IEntityEventData eventData);
    }
}
