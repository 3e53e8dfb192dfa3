/*
 * Immutable tenant ID and name ID; the hash uses only the ID, while Equals is not overridden and
 * keeps reference equality.
 */
namespace Syretec.General.Communication
{
    public class TenantData
        : ITenantData
    {
        public TenantData(long id, long nameId)
        {
            ID = id;
            NameID = nameId;
        }

        public long ID { get; }

        public long NameID { get; }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
    }
}
