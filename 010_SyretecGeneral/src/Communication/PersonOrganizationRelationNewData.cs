/*
 * Immutable input for creating a person organization relation inside a tenant, bound to a named
 * database operation. It holds the tenant ID, name and description exactly as passed, with no
 * checks on the strings.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerOrgRel_NEW")]
    public class PersonOrganizationRelationNewData : IPersonOrganizationRelationNewData
    {
        public PersonOrganizationRelationNewData(
            long tenantID, string name, string description)
        {
            this.TenantID = tenantID;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonOrganizationRelationNewData Members

        public long TenantID { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonOrganizationRelationNewData Members
    }
}
