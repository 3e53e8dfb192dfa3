/*
 * Immutable input for creating a person location relation inside a tenant, bound to a named
 * database operation. It holds only the tenant ID, name and description, and stores them without
 * any validation.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerLocRel_NEW")]
    public class PersonLocationRelationNewData : IPersonLocationRelationNewData
    {
        public PersonLocationRelationNewData(
            long tenantID, string name, string description)
        {
            this.TenantID = tenantID;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonLocationRelationNewData Members

        public long TenantID { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonLocationRelationNewData Members
    }
}
