/*
 * Immutable input for creating a person communication channel relation inside a tenant, bound by
 * attribute to a named database operation. The tenant ID, name and description passed to the
 * constructor are stored unchecked, so null or empty strings pass through.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerComRel_NEW")]
    public class PersonCommunicationChannelRelationNewData : IPersonCommunicationChannelRelationNewData
    {
        public PersonCommunicationChannelRelationNewData(
            long tenantID, string name, string description)
        {
            this.TenantID = tenantID;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonCommunicationChannelRelationNewData Members

        public long TenantID { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonCommunicationChannelRelationNewData Members
    }
}
