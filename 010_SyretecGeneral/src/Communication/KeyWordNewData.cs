/*
 * Immutable name and description for a new key word within a tenant; the constructor only assigns
 * its three arguments.
 */
namespace Syretec.General.Communication
{
    public class KeyWordNewData : IKeyWordNewData
    {
        public KeyWordNewData(
            long tenantId,
            string name,
            string description)
        {
            TenantID = tenantId;
            Name = name;
            Description = description;
        }

        public long TenantID { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
