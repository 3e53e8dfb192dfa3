/*
 * Carries user identity: ID, names and default tenant are fixed at construction, while the
 * nullable host and domain IDs can be set later. No value is checked, so null names pass through.
 */
namespace Syretec.General.Communication
{
    public class UserData
        : IUserData
    {
        public UserData(long id, string userName, string userFullName, long defaultTenantId, long? hostId, long? domainId)
        {
            ID = id;
            UserName = userName;
            UserFullName = userFullName;
            DefaultTenantID = defaultTenantId;
            HostID = hostId;
            DomainID = domainId;
        }

        public long ID { get; }

        public string UserName { get; }

        public string UserFullName { get; }

        public long DefaultTenantID { get; }

        public long? HostID { get; set; }

        public long? DomainID { get; set; }
    }
}
