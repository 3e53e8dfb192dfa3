/*
 * Immutable input for updating an existing person organization relation, bound to a named database
 * operation. It carries the row ID and row version to identify the row, plus the new name and
 * description, all stored unchecked.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerOrgRel_UPDATE")]
    public class PersonOrganizationRelationUpdateData : IPersonOrganizationRelationUpdateData
    {
        public PersonOrganizationRelationUpdateData(
            long id, long rowVersion, string name, string description)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonOrganizationRelationUpdateData Members

        public long ID { get; }
        public long RowVersion { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonOrganizationRelationUpdateData Members
    }
}
