/*
 * Immutable input for updating an existing person location relation, bound to a named database
 * operation. It carries the row ID and row version, which identify the row to change, along with
 * the new name and description, all stored unchecked.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerLocRel_UPDATE")]
    public class PersonLocationRelationUpdateData : IPersonLocationRelationUpdateData
    {
        public PersonLocationRelationUpdateData(
            long id,
            long rowVersion,
            string name,
            string description)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonLocationRelationUpdateData Members

        public long ID { get; }
        public long RowVersion { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonLocationRelationUpdateData Members
    }
}
